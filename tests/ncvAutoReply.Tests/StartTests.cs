using System.IO;
using System.Windows.Forms;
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
				first.Sql("insert into ncvautoreply(id_no, order_no, reply_on, watch_text, search_cond, reply_limit, limit_count, community_text, title_text, random_post, se_do, se_file_path, se_volume, se_other_stop) values(5, 1, 1, @p0, 1, 0, 1, '', '', 0, 0, '', 50, 0)", "こんにちは");

				var started = new Started(first.Host.DirectoryPathAppSetting);

				Assert.True(started.Form.Visible);
				Assert.Equal("オートリプライ", started.Host.Plugin.Name);
				Assert.Equal("0.7.1", started.Host.Plugin.Version);
				Assert.Equal(1, started.Rules.Rows.Count);
				Assert.Equal("こんにちは", started.Rules.Rows[0].Cells["DataGridViewColumnARwatchText"].Value);
			});
		}
	}
}
