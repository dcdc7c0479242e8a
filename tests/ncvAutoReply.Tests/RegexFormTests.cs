/*
 * Works the one shared regexForm through its named controls; since closing only hides it, state
 * carries from test to test, so each test sets both text boxes before pressing test.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ncvAutoReply.Tests
{
	public class RegexFormTests
	{
		static ncvAutoReplyRegexForm Try(string pattern, string comment)
		{
			var form = ncvAutoReplyRegexForm.regexForm;
			form.Show();
			form.commentText = pattern;
			form.Controls.Find("textBoxComment", true)[0].Text = comment;
			((Button)form.Controls.Find("buttonTest", true)[0]).PerformClick();
			return form;
		}

		static string Message(Form form)
		{
			return form.Controls.Find("labelMessage", true)[0].Text;
		}

		[Fact]
		public void TestButtonOfThePanelShowsEveryMatchInTheOrderOfTheReplyTags()
		{
			Ui.Run(() =>
			{
				var started = new Started();
				started.Click("buttonAdd");
				// Search condition 4 is the regular expression; the main form's test button hands
				// the watch text to regexForm, which is read back here as the pattern.
				started.Get<ComboBox>("comboBoxSearch").SelectedValue = 4;
				started.Get<TextBox>("textBoxWatch").Text = @"\d+";
				started.Click("buttonTest");

				var form = Try(ncvAutoReplyRegexForm.regexForm.commentText, "a1b22c333");

				Assert.True(form.Visible);
				// Every match in turn, numbered as the reply tags number them: 1, 22, 333.
				Assert.Equal(new object[] { "%0: 1", "%1: 22", "%2: 333" }, ((ListBox)form.Controls.Find("listBoxMatch", true)[0]).Items.Cast<object>().ToArray());
				((Button)form.Controls.Find("buttonClose", true)[0]).PerformClick();
				Assert.False(form.Visible);
			});
		}

		[Fact]
		public void InvalidPatternShowsItsMessageAndNoMatch()
		{
			Ui.Run(() =>
			{
				// An unparseable pattern shows its exception message and leaves the list empty; a
				// valid pattern with no match shows 一致しません.
				var form = Try("(", "a(b");
				Assert.NotEqual("", Message(form));
				Assert.Empty(((ListBox)form.Controls.Find("listBoxMatch", true)[0]).Items);

				Try("z", "abc");
				Assert.Equal("一致しません", Message(form));
			});
		}

		[Fact]
		public void ApplyHandsTheEditedPatternBackToTheWatchText()
		{
			Ui.Run(() =>
			{
				var started = new Started();
				started.Click("buttonAdd");
				Try("^a+$", "aaa");
				((Button)ncvAutoReplyRegexForm.regexForm.Controls.Find("buttonApply", true)[0]).PerformClick();
				Assert.Equal("^a+$", started.Get<TextBox>("textBoxWatch").Text);
			});
		}
	}
}
