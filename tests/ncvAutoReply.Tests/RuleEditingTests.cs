/*
 * Edits rules and their replies through the main form's buttons, grids and text boxes, then checks
 * both the grids and the ncvautoreply and ncvautoreply_reply tables with Sql. Validation,
 * reordering, deleting, grid-cell edits, clamped numbers, the layout saved on close and key
 * clashes are each covered.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ncvAutoReply.Tests
{
	public class RuleEditingTests
	{
		[Fact]
		public void AddSavesTheRuleAndItsRepliesInOrderAndRefusesBlankTexts()
		{
			Ui.Run(() =>
			{
				var p = new Started();
				p.Click("buttonAdd");
				// Confirming with no watch text, or adding a reply made only of a blank and a line
				// break, is refused with its own status.
				p.Click("buttonEditAdd");
				Assert.Equal("反応するコメントを見直してください", p.Status);
				p.Type("textBoxComment", " \r\n");
				p.Click("buttonConfigAdd");
				Assert.Equal("コメントを見直してください", p.Status);
				p.Click("buttonEditCancel");

				p.AddRule("hello", "hi", "yo");

				Assert.Equal("hello", p.Sql("select watch_text from ncvautoreply"));
				// Sorted by text, hi and yo carry order numbers 1 and 2, matching the order they
				// were given in.
				Assert.Equal("1,2", p.Sql("select group_concat(order_no) from (select order_no from ncvautoreply_reply order by comment_text)"));
				// SQLite returns count(*) as a long, hence 2L.
				Assert.Equal(2L, p.Sql("select count(*) from ncvautoreply_reply where ncvautoreply_id_no = (select id_no from ncvautoreply)"));
			});
		}

		[Fact]
		public void EditConfirmSavesAndCancelDrops()
		{
			Ui.Run(() =>
			{
				var p = new Started();
				p.AddRule("hello", "hi");
				p.Select(p.Rules, 0);
				p.Click("buttonEdit");
				p.Type("textBoxWatch", "changed");
				// Cancel leaves both the grid and the table at hello; only the confirm below
				// writes changed.
				p.Click("buttonEditCancel");
				Assert.Equal("hello", p.Rules.Rows[0].Cells["DataGridViewColumnARwatchText"].Value);
				Assert.Equal("hello", p.Sql("select watch_text from ncvautoreply"));

				p.Select(p.Rules, 0);
				p.Click("buttonEdit");
				p.Type("textBoxWatch", "changed");
				p.Click("buttonEditAdd");
				Assert.Equal("changed", p.Sql("select watch_text from ncvautoreply"));
			});
		}

		[Fact]
		public void NewAddWhileEditingSavesACopyWhoseRepliesPointAtIt()
		{
			Ui.Run(() =>
			{
				var p = new Started();
				p.AddRule("hello", "hi", "yo");
				p.Select(p.Rules, 0);
				p.Click("buttonEdit");
				p.Type("textBoxWatch", "copy");
				// New add keeps rule 1 and its two replies, and saves the edit as order 2,
				// disabled, with copies of hi and yo pointing at the new id.
				p.Click("buttonNewAdd");

				Assert.Equal("hello", p.Sql("select watch_text from ncvautoreply where order_no = @p0", 1));
				Assert.Equal(0L, p.Sql("select reply_on from ncvautoreply where order_no = @p0 and watch_text = @p1", 2, "copy"));
				Assert.Equal("hi,yo", p.Sql("select group_concat(comment_text) from (select comment_text from ncvautoreply_reply where ncvautoreply_id_no = (select id_no from ncvautoreply where order_no = @p0) order by order_no)", 2));
				Assert.Equal(2L, p.Sql("select count(*) from ncvautoreply_reply where ncvautoreply_id_no = (select id_no from ncvautoreply where order_no = @p0)", 1));
			});
		}

		[Fact]
		public void DeleteTakesTheRepliesAlongAndClosesUpTheNumbers()
		{
			Ui.Run(() =>
			{
				var p = new Started();
				p.AddRule("a", "ra");
				p.AddRule("b", "rb");
				p.AddRule("c", "rc");
				p.Select(p.Rules, 0);
				// Deleting a also removes its reply ra and renumbers b and c to 1 and 2.
				p.Click("buttonDelete");

				Assert.Equal("b1,c2", p.Sql("select group_concat(watch_text || order_no) from (select * from ncvautoreply order by order_no)"));
				Assert.Equal("rb,rc", p.Sql("select group_concat(comment_text) from (select comment_text from ncvautoreply_reply order by comment_text)"));
				Assert.Equal(new object[] { "b", "c" }, p.Rules.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["DataGridViewColumnARwatchText"].Value));
			});
		}

		[Fact]
		public void MovingBackRestoresTheOrderNumbers()
		{
			Ui.Run(() =>
			{
				var p = new Started();
				p.AddRule("x", "A", "B");
				p.AddRule("y", "ry");
				var replies = p.Get<DataGridView>("dataGridViewConfig");
				// The first pass moves B above A and confirms; the second moves B back down, so
				// the replies end as A1,B2.
				foreach (var button in new[] { "buttonConfigUp", "buttonConfigDown" })
				{
					p.Select(p.Rules, 0);
					p.Click("buttonEdit");
					p.Select(replies, button == "buttonConfigUp" ? 1 : 0);
					p.Click(button);
					p.Click("buttonEditAdd");
				}
				// y moves up, then back down below x, each move saved by Update, ending as x1,y2.
				p.Select(p.Rules, 1);
				p.Click("buttonUP");
				p.Click("buttonUpdate");
				p.Select(p.Rules, 0);
				p.Click("buttonDown");
				p.Click("buttonUpdate");

				Assert.Equal("A1,B2", p.Sql("select group_concat(comment_text || order_no) from (select * from ncvautoreply_reply where ncvautoreply_id_no = (select id_no from ncvautoreply where watch_text = @p0) order by comment_text)", "x"));
				Assert.Equal("x1,y2", p.Sql("select group_concat(watch_text || order_no) from (select * from ncvautoreply order by watch_text)"));
			});
		}

		static void ClickCell(DataGridView grid, int column, int row)
		{
			// Calls the protected OnCellContentClick by reflection, raising the grid's
			// content-click for that cell as a mouse click would.
			typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
		}

		/// <summary>
		/// Edits a first-row cell through its editing control, marks it dirty and commits; DoEvents
		/// lets queued messages run before the caller continues.
		/// </summary>
		static void TypeInCell(DataGridView grid, string column, string text)
		{
			grid.CurrentCell = grid.Rows[0].Cells[column];
			grid.BeginEdit(true);
			grid.EditingControl.Text = text;
			grid.NotifyCurrentCellDirty(true);
			grid.EndEdit();
			Application.DoEvents();
		}

		[Fact]
		public void GridEditsAreSavedByUpdate()
		{
			Ui.Run(() =>
			{
				var p = new Started();
				p.AddRule("a", "ra");
				int enabled = p.Rules.Columns["DataGridViewColumnARreplyOn"].Index;

				// Each click toggles the enabled box and Update stores it: 1, then 0.
				ClickCell(p.Rules, enabled, 0);
				p.Click("buttonUpdate");
				Assert.Equal(1L, p.Sql("select reply_on from ncvautoreply"));
				ClickCell(p.Rules, enabled, 0);
				p.Click("buttonUpdate");
				Assert.Equal(0L, p.Sql("select reply_on from ncvautoreply"));

				p.Rules.CurrentCell = p.Rules.Rows[0].Cells["DataGridViewColumnARsearchCond"];
				p.Rules.BeginEdit(true);
				((ComboBox)p.Rules.EditingControl).SelectedValue = 3;
				p.Rules.NotifyCurrentCellDirty(true);
				p.Rules.EndEdit();
				Assert.Equal("後方一致", p.Rules.Rows[0].Cells["DataGridViewColumnARsearchCond"].FormattedValue);
				p.Click("buttonUpdate");
				Assert.Equal(3L, p.Sql("select search_cond from ncvautoreply"));
			});
		}

		[Fact]
		public void AfterAStartTheSelectedRulesCheckBoxIsSavedByStart()
		{
			Ui.Run(() =>
			{
				var p = new Started();
				p.Rule(1, "a", 1, "ra");
				p = p.Restart();
				// The click clears the box without Update; the asserts show that Start itself
				// writes 0 to the table and leaves 0 in the grid.
				ClickCell(p.Rules, p.Rules.Columns["DataGridViewColumnARreplyOn"].Index, 0);
				p.Host.Connect("lv1", "co1", "1", "title");
				p.Click("buttonStart");
				Assert.Equal(0L, p.Sql("select reply_on from ncvautoreply"));
				Assert.Equal(0, p.Rules.Rows[0].Cells["DataGridViewColumnARreplyOn"].Value);
			});
		}

		[Fact]
		public void TypedLimitCountsAndVolumesAreClamped()
		{
			Ui.Run(() =>
			{
				var p = new Started();
				p.AddRule("a", "ra");
				// 500 is clamped to 99 and -5 to 0 when saved.
				TypeInCell(p.Rules, "DataGridViewColumnARlimitCount", "500");
				TypeInCell(p.Rules, "DataGridViewColumnARseVolume", "-5");
				p.Click("buttonUpdate");
				Assert.Equal("99,0", p.Sql("select limit_count || ',' || se_volume from ncvautoreply"));

				// Text that is not a number falls back to 1 and 50.
				TypeInCell(p.Rules, "DataGridViewColumnARlimitCount", "abc");
				TypeInCell(p.Rules, "DataGridViewColumnARseVolume", "abc");
				p.Click("buttonUpdate");
				Assert.Equal("1,50", p.Sql("select limit_count || ',' || se_volume from ncvautoreply"));
			});
		}

		[Fact]
		public void ReplyListUpdateDeleteAndMoveAreSavedByConfirm()
		{
			Ui.Run(() =>
			{
				var p = new Started();
				p.AddRule("a", "r1", "r2", "r3");
				var replies = p.Get<DataGridView>("dataGridViewConfig");
				p.Select(p.Rules, 0);
				p.Click("buttonEdit");
				// Trace: r3 up gives r1,r3,r2; r1 down gives r3,r1,r2; r3 is updated to r3! with
				// owner name and command red; the third row, r2, is deleted; confirm stores r3!
				// and r1 as 1 and 2.
				p.Select(replies, 2);
				p.Click("buttonConfigUp");
				p.Select(replies, 0);
				p.Click("buttonConfigDown");
				p.Select(replies, 0);
				p.Get<CheckBox>("checkBoxOwnerName").Checked = true;
				p.Type("textBoxOwnerName", "owner");
				p.Type("textBoxCommand", "red");
				p.Type("textBoxComment", "r3!");
				p.Click("buttonConfigUpdate");
				p.Select(replies, 2);
				p.Click("buttonConfigDelete");
				p.Click("buttonEditAdd");

				Assert.Equal("r3!:1:owner:red,r1:0::", p.Sql("select group_concat(comment_text || ':' || owner_name_post || ':' || owner_name || ':' || command_text) from (select * from ncvautoreply_reply order by order_no)"));
				Assert.Equal("1,2", p.Sql("select group_concat(order_no) from (select order_no from ncvautoreply_reply order by order_no)"));
			});
		}

		[Fact]
		public void CurrentCommunityAndTitleFillTheFilters()
		{
			Ui.Run(() =>
			{
				var p = new Started();
				p.Click("buttonAdd");
				// Not connected, the community button leaves the box empty.
				p.Click("buttonCommunity");
				Assert.Equal("", p.Get<TextBox>("textBoxCommunity").Text);

				p.Host.Connect("lv1", "co2", "1", "title");
				p.Type("textBoxCommunity", "co1");
				// Connected to co2 with co1 typed, two clicks give co2/co1: the current community
				// goes first and is not added twice.
				p.Click("buttonCommunity");
				p.Click("buttonCommunity");
				p.Click("buttonTitle");
				Assert.Equal("co2/co1", p.Get<TextBox>("textBoxCommunity").Text);
				Assert.Equal("title", p.Get<TextBox>("textBoxTitle").Text);
			});
		}

		[Fact]
		public void ClosingSavesTheLayoutAndTheNextStartRestoresIt()
		{
			Ui.Run(() =>
			{
				var p = new Started();
				p.Click("buttonAdd");
				// Closing while a rule is being edited is refused with a status, and the form
				// stays shown.
				p.Form.Close();
				Assert.True(p.Form.Visible);
				Assert.Equal("編集中ですよ。確定または取消してください。", p.Status);
				p.Click("buttonEditCancel");

				var adjust = p.Rules.Columns["ColumnAdjust"];
				// Hides columns 3 to 13, then sends a right-button mouse-up just inside the
				// ColumnAdjust header to open its menu.
				for (int i = 3; i < 14; i++)
				{
					p.Rules.Columns[i].Visible = false;
				}
				var header = p.Rules.GetCellDisplayRectangle(adjust.Index, -1, false);
				typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(p.Rules, new object[] { new MouseEventArgs(MouseButtons.Right, 1, header.X + 1, header.Y + 2, 0) });
				Assert.True(adjust.HeaderCell.ContextMenuStrip.Visible);
				adjust.HeaderCell.ContextMenuStrip.Close();
				p.Get<CheckBox>("checkBoxConfigInVisible").Checked = true;
				p.Get<CheckBox>("checkBoxAlways").Checked = true;
				p.Form.Location = new System.Drawing.Point(30, 40);
				p.Form.Close();
				Assert.False(p.Form.Visible);

				// A new instance on the same settings directory restores the hidden columns, both
				// check boxes, the window location and, with settings hidden, a zero-height lower
				// panel.
				var next = new Started(p.Host.DirectoryPathAppSetting);
				Assert.False(next.Rules.Columns[3].Visible);
				Assert.True(next.Rules.Columns[2].Visible);
				Assert.True(next.Get<CheckBox>("checkBoxConfigInVisible").Checked);
				Assert.True(next.Get<CheckBox>("checkBoxAlways").Checked);
				Assert.Equal(new System.Drawing.Point(30, 40), next.Form.Location);
				Assert.Equal(0, next.Get<SplitContainer>("splitContainerAutoReply").Panel2.Height);
			});
		}

		[Fact]
		public void HeaderMenuItemsShowAndHideTheirColumns()
		{
			Ui.Run(() =>
			{
				var p = new Started();
				var item = p.Field<ToolStripMenuItem>("ToolStripMenuItemSearchCond");
				// With Checked set first, a click hides the column and the next shows it again;
				// the reply-command item hides its column on the reply grid.
				item.Checked = true;
				item.PerformClick();
				Assert.False(p.Rules.Columns["DataGridViewColumnARsearchCond"].Visible);
				item.PerformClick();
				Assert.True(p.Rules.Columns["DataGridViewColumnARsearchCond"].Visible);
				p.Field<ToolStripMenuItem>("ToolStripMenuItemReplyCommandText").PerformClick();
				Assert.False(p.Get<DataGridView>("dataGridViewConfig").Columns["DataGridViewColumnConfigCommandText"].Visible);
			});
		}

		[Fact]
		public void ConstraintFailureIsAnsweredWithItsStatus()
		{
			Ui.Run(() =>
			{
				var p = new Started();
				p.AddRule("a");
				// A row with id_no 1 is put straight into the table, so the next add hits an
				// existing key: it is refused with its status, the grid keeps one row, and the
				// table holds two.
				p.Sql("insert into ncvautoreply(id_no, order_no, reply_on) values(@p0, @p1, @p2)", 1, 9, 0);
				p.AddRule("b");
				Assert.Equal("プライマリーキーの重複により追加できません。", p.Status);
				Assert.Equal(1, p.Rules.Rows.Count);
				Assert.Equal(2L, p.Sql("select count(*) from ncvautoreply"));
			});
		}
	}
}
