using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ncvAutoReply
{
	/// <summary>
	/// 正規表現テストフォーム
	/// </summary>
	public partial class ncvAutoReplyRegexForm : Form
	{
		/// <summary>
		/// The one test form. It exists before the main form is built, because that form reads
		/// its Visible while it is being built, and it is hidden rather than closed.
		/// </summary>
		public static readonly ncvAutoReplyRegexForm regexForm = new ncvAutoReplyRegexForm();

		/// <summary>
		/// 試す正規表現
		/// </summary>
		public string commentText
		{
			get { return textBoxRegex.Text; }
			set { textBoxRegex.Text = value; }
		}

		public ncvAutoReplyRegexForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 例のコメントに正規表現を試す
		/// </summary>
		private void buttonTest_Click(object sender, EventArgs e)
		{
			listBoxMatch.Items.Clear();
			labelMessage.Text = "";
			try
			{
				// The same loop as the reply's, so the list shows what %0, %1, ... receive.
				Regex r = new Regex(textBoxRegex.Text);
				Match m = r.Match(textBoxComment.Text);
				if (!m.Success)
				{
					labelMessage.Text = "一致しません";
					return;
				}
				int i = 0;
				do
				{
					listBoxMatch.Items.Add(string.Format("%{0}: {1}", i++, m.Value));
					m = m.NextMatch();
				} while (m.Success);
			}
			catch (ArgumentException ex)
			{
				labelMessage.Text = ex.Message;
			}
		}

		/// <summary>
		/// 正規表現を反応するコメントへ戻す
		/// </summary>
		private void buttonApply_Click(object sender, EventArgs e)
		{
			ncvAutoReplyForm.watchText = textBoxRegex.Text;
		}

		/// <summary>
		/// 閉じる(次に使うため隠す)
		/// </summary>
		private void buttonClose_Click(object sender, EventArgs e)
		{
			this.Hide();
		}
	}
}
