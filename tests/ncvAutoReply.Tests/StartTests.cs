/*
 * Restarts the plug-in on a folder holding one stored rule and checks the shown form, the
 * plug-in's name and version, and that the rule fills the grid.
 */
using Xunit;

namespace ncvAutoReply.Tests
{
	public class StartTests
	{
		[Fact]
		public void HostLoadsTheRulesOfThePreparedFileAndRunShowsTheForm()
		{
			Ui.Run(() =>
			{
				var first = new Started();
				first.Rule(5, "こんにちは", 1);

				var started = first.Restart();

				Assert.True(started.Form.Visible);
				Assert.Equal("オートリプライ", started.Host.Plugin.Name);
				Assert.Equal("0.7.1", started.Host.Plugin.Version);
				Assert.Equal(1, started.Rules.Rows.Count);
				Assert.Equal("こんにちは", started.Rules.Rows[0].Cells["DataGridViewColumnARwatchText"].Value);
			});
		}
	}
}
