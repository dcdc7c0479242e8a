/*
 * Runs a plugin window that keeps a table of auto-reply rules and stores them in a SQLite file in
 * the host's settings folder. Each rule has a watched text, a match mode, a per-user limit,
 * community and title filters, a list of reply comments and an optional sound. The grids bind to
 * DataViews over dataSetAutoReply, and buttonUpdate.Enabled doubles as the flag that unsaved grid
 * edits exist. Starting copies the rules that pass the current stream's checks into
 * filterAutoReply and subscribes to the host's comment event. Each incoming comment is matched
 * rule by rule, counted per user, and answered by postComment with its tags expanded; window and
 * column layout are saved separately through config and serene.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using NicoLibrary.NicoLiveWatch;
using NicoLibrary.NicoLiveData;
using NicoLibrary.NicoLiveAPI;
using NicoLibrary.Common;
using Plugin;
using System.Data.Common;

namespace ncvAutoReply
{
	public partial class ncvAutoReplyForm : Form
	{
		/// <summary>
		/// True while the lower settings panel is open for adding or editing a rule; closing,
		/// auto-start on connect and the row buttons check it, and only the confirm, cancel and
		/// copy handlers set it back to false.
		/// </summary>
		private bool editMode { get; set; }

        /// <summary>
        /// Snapshot of the rules that passed setAutoReply for the current stream, with the rule
        /// table's schema; the comment handler reads only this copy, so edits to the main table
        /// take effect at the next start.
        /// </summary>
        private DataTable filterAutoReply { set; get; }

		/// <summary>
		/// View over comment_flag narrowed to the current stream id; its single row holds the
		/// highest comment number already handled, and comments at or below it are skipped.
		/// </summary>
		private DataView dvCommentFlag { set; get; }

        /// <summary>
        /// Rebuilt by checkCommentLimit on each matched comment, narrowed to one stream, rule and
        /// user.
        /// </summary>
        private DataView dvCommentLimit { set; get; }
		/// <summary>
		/// One file serves both the window settings saved through serene and the rule tables read
		/// and written with SQLite commands.
		/// </summary>
		private const string ncvSereneFile = "sereneConfig.db";

		/// <summary>
		/// Evaluated afresh on every read: a new serene object probes for SQLite, and any exception
		/// makes the result false, which skips loading, saving and every updateSQLite call.
		/// </summary>
		bool sqliteFlag
		{
			get
			{
				try
				{
					new serene().checkSQLite();
					return true;
				}
				catch
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Host passed to the constructor; it supplies connection state, player status, elapsed
		/// time, the comment event and owner comment posting.
		/// </summary>
		private Plugin.IPluginHost _host;
		/// <summary>
		/// Read from the saved config and written back unchanged; nothing else in this form assigns
		/// it.
		/// </summary>
		private static string soundDeviceName { get; set; }

        /// <summary>
        /// Static access to the watched-text box of the form held in _form.
        /// </summary>
        public static string watchText
        {
            get { return _form.textBoxWatch.Text; }
            set { _form.textBoxWatch.Text = value; }
        }

        /// <summary>
        /// Set in the constructor, so with several instances it refers to the newest one.
        /// </summary>
        private static ncvAutoReplyForm _form { set; get; }

        /// <summary>
        /// InitializeComponent must run first, because initialize reads the grids' columns, fills
        /// search_list and loads the rule tables into the controls it creates.
        /// </summary>
        public ncvAutoReplyForm(Plugin.IPluginHost host)
        {
			InitializeComponent();
			_host = host;
            _form = this;
			initialize();
		}

		/// <summary>
		/// While editing, the window refuses to close and asks for confirm or cancel first. A user
		/// close saves layout, writes pending grid edits to SQLite, then cancels the close and only
		/// hides the window, so the form and any running subscription survive; closes for any other
		/// reason go through untouched.
		/// </summary>
		private void ncvAutoReplyForm_FormClosing(object sender, FormClosingEventArgs e)
		{
            if (editMode)
            {
                e.Cancel = true;
                toolStripStatusLabelncvStatus.Text = "編集中ですよ。確定または取消してください。";
                return;
            }
            if (e.CloseReason == CloseReason.UserClosing)
            {
                saveConfig();
                if (buttonUpdate.Enabled)
                {
                    buttonUpdate.Enabled = false;
                    if (sqliteFlag)
                    {
                        updateSQLite();
                    }
                }
                // Cancelling is what keeps this instance alive so it can be shown again with its
                // state intact.
                e.Cancel = true;
                this.Hide();
            }
		}

		/// <summary>
		/// Copies the host window's TopMost, binds the rule grid to its filtered view
		/// (orderAutoReply does nothing while the form is hidden), and starts with no pending
		/// change.
		/// </summary>
		private void ncvAutoReplyForm_Load(object sender, EventArgs e)
		{
			TopMost = _host.MainForm.TopMost;
			orderAutoReply();
            buttonUpdate.Enabled = false;
		}

		/// <summary>
		/// Running state is not stored; it is read from the start button, which a successful start
		/// disables and stopAutoReply or a failed start enables again.
		/// </summary>
		public bool IsRun
		{
			get { return !buttonStart.Enabled; }
		}

		/// <summary>
		/// 初期化
		/// </summary>
		private void initialize()
		{
			// Runs once from the constructor: the title gets the plugin version and an SQLite
			// mark, the saved layout is applied, header menus are attached to the filler columns,
			// the match modes are filled in, and last the rule tables are read from the file.
			editMode = false;
            this.Text += " Ver." + ncvAutoReply.pluginVersion + (sqliteFlag ? " SQLite" : "");
			loadConfig();

			//列のアジャスト位置を右クリックメニューに
			dataGridViewAutoReply.Columns["ColumnAdjust"].HeaderCell.ContextMenuStrip = contextMenuStripAutoReply;
			dataGridViewConfig.Columns["adjust"].HeaderCell.ContextMenuStrip = contextMenuStripReply;
			// search_list must be filled before rows are shown, since the 反応条件 combo column and
			// comboBoxSearch both take their names and codes from it.
			searchComboBox();

            if (sqliteFlag)
            {
                loadSQLite();
            }
		}

		/// <summary>
		/// Rebinds the rule grid to a fresh view showing only rows with visible_flag true, sorted
		/// by order_no; start and stop change that flag and the arrow buttons change order_no, so
		/// each calls this afterwards.
		/// </summary>
		private void orderAutoReply()
		{
            if (!this.Visible)
            {
                return;
            }
			DataTable dt = dataSetAutoReply.Tables["ncvautoreply"];
			DataView view = new DataView(dt);
			view.RowFilter = "visible_flag = true";
			view.Sort = "order_no";
            dataGridViewAutoReply.DataSource = view;
		}

		/// <summary>
		/// The codes 0 to 4 are those the switch in _host_ReceivedComment tests: exact, contains,
		/// prefix, suffix and regular expression. comboBoxSearch index 4 is the regex entry because
		/// the rows keep this insertion order.
		/// </summary>
		private void searchComboBox()
		{
			DataRow dr;
			dr = dataSetAutoReply.Tables["search_list"].NewRow();
			dr["search_cond"] = 0;
			dr["検索方法"] = "完全一致";
			dataSetAutoReply.Tables["search_list"].Rows.Add(dr);
			dr = dataSetAutoReply.Tables["search_list"].NewRow();
			dr["search_cond"] = 1;
			dr["検索方法"] = "部分一致";
			dataSetAutoReply.Tables["search_list"].Rows.Add(dr);
			dr = dataSetAutoReply.Tables["search_list"].NewRow();
			dr["search_cond"] = 2;
			dr["検索方法"] = "前方一致";
			dataSetAutoReply.Tables["search_list"].Rows.Add(dr);
			dr = dataSetAutoReply.Tables["search_list"].NewRow();
			dr["search_cond"] = 3;
			dr["検索方法"] = "後方一致";
			dataSetAutoReply.Tables["search_list"].Rows.Add(dr);
			dr = dataSetAutoReply.Tables["search_list"].NewRow();
			dr["search_cond"] = 4;
			dr["検索方法"] = "正規表現";
			dataSetAutoReply.Tables["search_list"].Rows.Add(dr);
			// Accepting matters: the edit-cancel path calls RejectChanges on the whole DataSet,
			// which would otherwise remove these added rows too.
			dataSetAutoReply.Tables["search_list"].AcceptChanges();
		}

		/// <summary>
		/// 列のアジャスト位置を右に出来ませんので、
		/// Paintイベントで右へ動かします。
		/// </summary>
		private void dataGridViewAutoReply_Paint(object sender, PaintEventArgs e)
		{
			//ペイントした時に何回も呼ばれるのでメソッドに分離
			adjustWidth();
		}

		/// <summary>
		/// 列のアジャスト位置を右に出来ませんので、
		/// Paintイベントで右へ動かします。
		/// </summary>
		private void adjustWidth()
		{
			// With 16 columns the filler gets display index 15, so it stays last even after the
			// user drags columns, and as a Fill column it takes the spare width.
			int maxIndex = dataGridViewAutoReply.Columns.Count;
			dataGridViewAutoReply.Columns["ColumnAdjust"].DisplayIndex = maxIndex - 1;
		}

		/// <summary>
		/// 接続した
		/// </summary>
		public void Host_BroadcastConnected(object sender, EventArgs e)
		{
			//チェックボックスのステータス
			if (checkBoxAlways.Checked)
			{
				// Auto start on connect is skipped while the settings panel is in edit mode.
				if (!editMode)
				{
					startAutoReply();
				}
			}
		}

		/// <summary>
		/// 切断した
		/// </summary>
		public void Host_BroadcastDisConnected(object sender, EventArgs e)
		{
			// Only a running session is stopped, so disconnecting while idle leaves the grid
			// untouched.
			if (IsRun)
			{
				stopAutoReply();
			}
		}

		/// <summary>
		/// オートリプライ開始
		/// </summary>
		private void startAutoReply()
		{
            // Pending grid edits are written first so the rules matched from now on are the saved
            // ones.
            if (buttonUpdate.Enabled)
            {
                if(sqliteFlag)
                {
                    updateSQLite();
                }
                buttonUpdate.Enabled = false;
            }

			// startCheck needs a connected stream owned by the user; setAutoReply then needs at
			// least one rule that survives its checks.
			if (!startCheck())
			{
				return;
			}

			if (!setAutoReply())
			{
				//リプライ予定が無い
                DataTable dtAutoReply = dataSetAutoReply.Tables[0];
				// setAutoReply has already hidden the rows it rejected; on failure every row is
				// made visible again and the grid becomes editable, with the No. and 返信リスト columns
				// (0 and 9) kept read-only.
				for (int r = dtAutoReply.Rows.Count, i=0; i<r; i++)
				{
					if (!(bool)dtAutoReply.Rows[i]["visible_flag"])
					{
						dtAutoReply.Rows[i]["visible_flag"] = true;
					}
				}
                dataGridViewAutoReply.ReadOnly = false;
                dataGridViewAutoReply.Columns[0].ReadOnly = true;
                dataGridViewAutoReply.Columns[9].ReadOnly = true;
                buttonStart.Enabled = true;
				toolStripStatusLabelncvStatus.Text = "条件に合う設定がありません";
				orderAutoReply();
				return;
			}

			//ボタン制御
			buttonStart.Enabled = false;
			// While running the whole grid is read-only and the row buttons are off, so rules
			// cannot be moved or removed under the comment handler.
			dataGridViewAutoReply.ReadOnly = true;
			orderAutoReply();
			buttonStop.Enabled = true;
            buttonUP.Enabled = false;
            buttonDown.Enabled = false;
			buttonAdd.Enabled = false;
			buttonEdit.Enabled = false;
			buttonDelete.Enabled = false;

			//コメント受信イベント登録
			_host.ReceivedComment += new ReceivedCommentEventHandler(_host_ReceivedComment);

			//ステータス表示
			toolStripStatusLabelncvStatus.Text = "オートリプライを開始しました";
		}

		/// <summary>
		/// オートリプライ終了
		/// </summary>
		private void stopAutoReply()
		{
			//ボタン制御
			buttonStop.Enabled = false;

			//コメント受信イベント解除
			_host.ReceivedComment -= new ReceivedCommentEventHandler(_host_ReceivedComment);

			//リプライ予定が無い
			DataTable dtAutoReply = dataSetAutoReply.Tables[0];
			// Undoes the hiding done by setAutoReply so every rule shows again after the handler
			// is removed.
			for (int r = dtAutoReply.Rows.Count, i = 0; i < r; i++)
			{
				if (!(bool)dtAutoReply.Rows[i]["visible_flag"])
				{
					dtAutoReply.Rows[i]["visible_flag"] = true;
				}
			}
			orderAutoReply();

            // Editing comes back with the same two read-only columns as after a failed start.
            dataGridViewAutoReply.ReadOnly = false;
            dataGridViewAutoReply.Columns[0].ReadOnly = true;
            dataGridViewAutoReply.Columns[9].ReadOnly = true;
            buttonStart.Enabled = true;

			//ステータス表示
			toolStripStatusLabelncvStatus.Text = "";
		}

        /// <summary>
        /// Owner status is read from the player status string, which must be exactly "1" for the
        /// start to go ahead.
        /// </summary>
        private bool startCheck()
        {
            if (!_host.IsConnected)
            {
                toolStripStatusLabelncvStatus.Text = "生放送に接続してないよ";
                return false;
            }

            NicoLivePlayerStatus playerStatus = _host.GetPlayerStatus();
            if (playerStatus.Stream.IsOwner != "1")
            {
                toolStripStatusLabelncvStatus.Text = "生放送主でないと開始できないよ";
                return false;
            }
            return true;
        }

		/// <summary>
		/// オートリプライをフィルター
		/// </summary>
        private bool setAutoReply()
        {
        	// Each rule is checked in order_no order and rejected, by clearing its visible_flag in
        	// the main table, when its watched text is blank, its community or title filter
        	// refuses the stream, or it has neither a reply comment nor an enabled sound whose
        	// file exists. Survivors are copied column by column into filterAutoReply. Returns
        	// true when at least one survives, after pointing dvCommentFlag at this stream's
        	// comment_flag row.
        	filterAutoReply = dataSetAutoReply.Tables[0].Clone();
            NicoLivePlayerStatus playerStatus = _host.GetPlayerStatus();
            DataTable dt = dataSetAutoReply.Tables[0];
            DataTable dt2 = dataSetAutoReply.Tables[1];
            DataView view = new DataView(dt);
            view.Sort = "order_no";
            int count = view.Count;
            for (int r = 0; r < count; r++)
            {
                // A DBNull value reads as empty through ToString, and whitespace-only text such as
                // "  " trims to empty, so both are rejected.
                if (string.IsNullOrEmpty(view[r]["watch_text"].ToString()) || string.IsNullOrEmpty(view[r]["watch_text"].ToString().Trim()))
				{
					view[r]["visible_flag"] = false;
					continue;
				}
                // The filters are tested against the stream's default community and its title.
                if (!ncvCommon.communityFiltering(view[r]["community_text"].ToString(), playerStatus.Stream.DefaultCommunity))
				{
					view[r]["visible_flag"] = false;
					continue;
				}
                if (!ncvCommon.titleFiltering(view[r]["title_text"].ToString(), playerStatus.Stream.Title))
				{
					view[r]["visible_flag"] = false;
					continue;
				}
                // Replies belonging to this rule, found by its id_no.
                DataView view2 = new DataView(dt2, "ncvautoreply_id_no=" + view[r]["id_no"].ToString(), "order_no", DataViewRowState.CurrentRows);
                // A rule with no reply comments still runs when it only plays a sound, but only if
                // the sound file exists at start time.
                if (0<view2.Count || (intToBool((int)view[r]["se_do"]) && File.Exists(view[r]["se_file_path"].ToString())))
				{
					DataRow dr = filterAutoReply.NewRow();
					for (int i = 0; i < view[r].Row.ItemArray.Length; i++)
					{
						dr[i] = view[r][i];
					}
					filterAutoReply.Rows.Add(dr);
				}
                else
                {
                    view[r]["visible_flag"] = false;
                    continue;
                }
            }
			filterAutoReply.AcceptChanges();
            // comment_flag is keyed by stream id, so restarting on the same stream resumes from
            // the last handled comment number instead of answering older comments again.
            if (0<filterAutoReply.Rows.Count)
			{
				//番組IDからコメント済みのNoを取得
				dvCommentFlag = new DataView(dataSetAutoReply.Tables[3], "title_id='" + playerStatus.Stream.Id + "'", null, DataViewRowState.CurrentRows);
                return true;
            }
            return false;
        }

		/// <summary>
		/// 全体へ
		/// </summary>
		void _host_ReceivedComment(object sender, ReceivedCommentEventArgs e)
		{
			// Batches of more than 16 comments are ignored whole, so a batch of 17 gets no replies
			// at all.
			if (e.CommentDataList.Count > 16)
			{
				return;
			}

			int commentCount = e.CommentDataList.Count;
			// Rule count is taken from the snapshot made at start.
			int autoReplyCount = filterAutoReply.Rows.Count;
			NicoLivePlayerStatus playerStatus = _host.GetPlayerStatus();


			// Each comment first passes the duplicate guard: a stream with no row gets one holding
			// this number; otherwise a number above the stored one is recorded and processed, and
			// one at or below it is skipped. With 120 stored, comments 119 and 120 are skipped and
			// 121 raises it to 121.
			for (int c = 0; c < commentCount; c++)
			{
				#region ノーマルコメント
				//View初期化
				if (dvCommentFlag.Count == 0)
				{
					dvCommentFlag.AllowNew = true;
					dvCommentFlag.AllowEdit = false;
					dvCommentFlag.AllowDelete = false;
					DataRowView drv = dvCommentFlag.AddNew();
					drv[0] = playerStatus.Stream.Id;
					// Comment numbers arrive as strings and are stored as ints.
					drv[1] = int.Parse(e.CommentDataList[c].No);
					drv.EndEdit();
					// Accepting keeps this bookkeeping out of the changes that RejectChanges in
					// the edit handlers would undo.
					dataSetAutoReply.Tables[3].AcceptChanges();
				}
				else
				{
					// The comparison is numeric, so 100 counts as newer than 99.
					if (int.Parse(e.CommentDataList[c].No) > int.Parse(dvCommentFlag[0][1].ToString()))
					{
						dvCommentFlag.AllowNew = false;
						dvCommentFlag.AllowEdit = true;
						dvCommentFlag.AllowDelete = false;
						dvCommentFlag[0].BeginEdit();
						dvCommentFlag[0][1] = int.Parse(e.CommentDataList[c].No);
						dvCommentFlag[0].EndEdit();
						dataSetAutoReply.Tables[3].AcceptChanges();
					}
					else
					{
						continue;
					}
				}

				//第一コメント以降
				bool replied = false;
				// Rules are tried in order_no order and at most one replies to a comment: every
				// path that posts leaves this loop, while a rule that does not match lets the next
				// one try.
				for (int t = 0; t < autoReplyCount; t++)
				{
					// Column 2 is reply_on; a rule copied at start but switched off is skipped
					// without any match attempt.
					if (intToBool((int)filterAutoReply.Rows[t][2]))
					{
						#region 広告コメント
						// The special watched texts %PR, %CN, %CA and %CL match fixed system
						// messages instead of viewer text, and a special rule never falls through
						// to the normal match modes, whether it matched or not.
						if (filterAutoReply.Rows[t]["watch_text"].ToString() == "%PR")
						{
							if (e.CommentDataList[c].Comment.Contains("【広告設定されました】"))
							{
								// The message must also carry user id 900000000; the same text
								// from any other id is not answered.
								if (e.CommentDataList[c].UserId == "900000000")
								{
									//投稿
									postAutoReply(filterAutoReply.Rows[t], e.CommentDataList[c]);
									break;
								}
							}
							continue;
						}
						#endregion
						#region ニコ生クルーズ到着コメント
						if (filterAutoReply.Rows[t]["watch_text"].ToString() == "%CN")
						{
							if (e.CommentDataList[c].Comment.StartsWith("/telop show まもなくニコ生クルーズ"))
							{
								if (e.CommentDataList[c].UserId == "900000000")
								{
									//投稿
									postAutoReply(filterAutoReply.Rows[t], e.CommentDataList[c]);
									break;
								}
							}
							continue;
						}
						#endregion
						#region ニコ生クルーズ到着コメント
						if (filterAutoReply.Rows[t]["watch_text"].ToString() == "%CA")
						{
							if (e.CommentDataList[c].Comment.StartsWith("/telop show ＊＊＊ ニコ生クルーズが到着しました"))
							{
								if (e.CommentDataList[c].UserId == "900000000")
								{
									//投稿
									postAutoReply(filterAutoReply.Rows[t], e.CommentDataList[c]);
									break;
								}
							}
							continue;
						}
						#endregion
						#region ニコ生クルーズ離脱コメント
						if (filterAutoReply.Rows[t]["watch_text"].ToString() == "%CL")
						{
							if (e.CommentDataList[c].Comment.StartsWith("/telop perm ニコ生クルーズが去って行きました"))
							{
								if (e.CommentDataList[c].UserId == "900000000")
								{
									//投稿
									postAutoReply(filterAutoReply.Rows[t], e.CommentDataList[c]);
									break;
								}
							}
							continue;
						}
						#endregion

						//運営除く

						if (e.CommentDataList[c].Premium == 3 && e.CommentDataList[c].UserId != "900000000")
						{
							// A comment with Premium 3 from any other user id ends the rule loop
							// for that comment, so no later rule, %NG included, answers it; the
							// special rules above are tried before this point.
							break;
						}
						#region [NG] or [NG+1] or [NG-1]
						const string NGsearchText = "NG";
						// %NG answers a comment containing NG only when its user id is null or
						// empty, subject to the per-user limit.
						if (filterAutoReply.Rows[t]["watch_text"].ToString() == "%NG")
						{
							if (e.CommentDataList[c].Comment.Contains(NGsearchText))
							{
								if (string.IsNullOrEmpty(e.CommentDataList[c].UserId))
								{
									if(checkCommentLimit(filterAutoReply.Rows[t], e.CommentDataList[c]))
									{
										//投稿
										postAutoReply(filterAutoReply.Rows[t], e.CommentDataList[c]);
										break;
									}
								}
							}
							continue;
						}
						#endregion
						// search_cond selects the match mode; a value outside 0 to 4 matches
						// nothing. Each case swallows exceptions, so for example an invalid
						// regular expression makes that rule silent instead of stopping the
						// handler.
						switch ((int)filterAutoReply.Rows[t]["search_cond"])
						{
							case 0:
								//完全一致
								try
								{
									// Exact match compares the whole comment with the watched text
									// using ordinal string equality.
									if (e.CommentDataList[c].Comment == filterAutoReply.Rows[t]["watch_text"].ToString())
									{
										if (checkCommentLimit(filterAutoReply.Rows[t], e.CommentDataList[c]))
										{
											//投稿
											postAutoReply(filterAutoReply.Rows[t], e.CommentDataList[c]);
											replied = true;
										}
									}
								}
								catch { }
								break;
							case 1:
								//部分一致
								try
								{
									if (e.CommentDataList[c].Comment.Contains(filterAutoReply.Rows[t]["watch_text"].ToString()))
									{
										if (checkCommentLimit(filterAutoReply.Rows[t], e.CommentDataList[c]))
										{
											//投稿
											postAutoReply(filterAutoReply.Rows[t], e.CommentDataList[c]);
											replied = true;
										}
									}
								}
								catch { }
								break;
							case 2:
								//前方一致
								try
								{
									// Contains is ordinal, while StartsWith and EndsWith with a
									// string argument compare using the current culture.
									if (e.CommentDataList[c].Comment.StartsWith(filterAutoReply.Rows[t]["watch_text"].ToString()))
									{
										if (checkCommentLimit(filterAutoReply.Rows[t], e.CommentDataList[c]))
										{
											//投稿
											postAutoReply(filterAutoReply.Rows[t], e.CommentDataList[c]);
											replied = true;
										}
									}
								}
								catch { }
								break;
							case 3:
								//後方一致
								try
								{
									if (e.CommentDataList[c].Comment.EndsWith(filterAutoReply.Rows[t]["watch_text"].ToString()))
									{
										if (checkCommentLimit(filterAutoReply.Rows[t], e.CommentDataList[c]))
										{
											//投稿
											postAutoReply(filterAutoReply.Rows[t], e.CommentDataList[c]);
											replied = true;
										}
									}
								}
								catch { }
								break;
							case 4:
								//正規表現
								try
								{
									// Every match in the comment is collected, not only the first,
									// and passed on for %0, %1 and so on; for the pattern \d+ and
									// the comment a12b345, %0 is 12 and %1 is 345.
									Regex r = new Regex(filterAutoReply.Rows[t]["watch_text"].ToString());
									Match m = r.Match(e.CommentDataList[c].Comment);
									List<string> matchComment = new List<string>();
									if (m.Success)
									{
										// The limit is checked only after a match succeeds, so a
										// non-matching comment never uses up a user's count.
										if (checkCommentLimit(filterAutoReply.Rows[t], e.CommentDataList[c]))
										{
											do
											{
												matchComment.Add(m.Value);
												m = m.NextMatch();
											} while (m.Success);

											//投稿
											postAutoReply(filterAutoReply.Rows[t], e.CommentDataList[c], matchComment);
											replied = true;
										}
									}
								}
								catch { }
								break;
						}
						if (replied)
						{
							break;
						}
					}
				}
#endregion
			}
		}

        /// <summary>
        /// 投稿前にコメント返信回数のチェックと返信回数を更新します。
        /// </summary>
        /// <param name="dr">リプライ情報の行データ</param>
        /// <param name="commentData">コメントデータ</param>
        /// <returns>true:制限未到達、false:制限到達</returns>
        private bool checkCommentLimit(DataRow dr, LiveCommentData commentData)
		{
			// Counts replies per stream, rule and user in limit_comment. The first match for a key
			// creates its row with count 1 and is allowed. Later matches are allowed without
			// counting when reply_limit is off; with it on, the count rises while below
			// limit_count and the match is refused once it reaches it. With limit_count 3 a user
			// gets replies to the first three matches and none from the fourth on.
			NicoLivePlayerStatus playerStatus = _host.GetPlayerStatus();
			DataTable dt2 = dataSetAutoReply.Tables[4];
			// The key's community_id part is given the stream id from the player status, and
			// quotes in the user id are doubled so it can sit inside the filter string.
			dvCommentLimit = new DataView(dt2, "community_id='" + playerStatus.Stream.Id + "' and ncvautoreply_id_no=" + dr[0].ToString() + " and user_id='" + (commentData.UserId ?? "").Replace("'", "''") + "'", null, DataViewRowState.CurrentRows);
			if (dvCommentLimit.Count == 0)
			{
				dvCommentLimit.AllowNew = true;
				dvCommentLimit.AllowEdit = false;
				dvCommentLimit.AllowDelete = false;
				DataRowView drv = dvCommentLimit.AddNew();
				drv[0] = playerStatus.Stream.Id;
				drv[1] = (int)dr[0];
				drv[2] = commentData.UserId;
				drv[3] = 1;
				drv.EndEdit();
				// Accepted at once so RejectChanges in the edit handlers does not undo the count.
				dataSetAutoReply.Tables[4].AcceptChanges();
			}
			else
			{
				// dr[5] is reply_limit and dr[6] is limit_count, by the rule table's column order.
				if (intToBool((int)dr[5]))
				{
					//制限あり
					if ((int)dvCommentLimit[0][3] < (int)dr[6])
					{
						dvCommentLimit.AllowNew = false;
						dvCommentLimit.AllowEdit = true;
						dvCommentLimit.AllowDelete = false;
						dvCommentLimit[0].BeginEdit();
						dvCommentLimit[0][3] = (int)dvCommentLimit[0][3] + 1;
						dvCommentLimit[0].EndEdit();
						dataSetAutoReply.Tables[4].AcceptChanges();
					}
					else
					{
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// 自動返信コメント
		/// </summary>
		private void postAutoReply(DataRow dr, LiveCommentData commentData)
		{
			// Overload for the match modes that capture nothing: an empty list leaves every %0 to
			// %9 tag to be removed in postComment.
			List<string> matchComment = new List<string>();
			postAutoReply(dr, commentData, matchComment);
		}

		/// <summary>
		/// 自動返信コメント
		/// </summary>
        private void postAutoReply(DataRow dr, LiveCommentData commentData, List<string> matchComment)
        {
			// Reply comments of this rule in order_no order. A single reply is always used; with
			// several, random_post (column 9) picks one, otherwise the first. With none, only the
			// sound part runs.
			DataView dv = new DataView(dataSetAutoReply.Tables[1], "ncvautoreply_id_no=" + dr[0].ToString(), "order_no", DataViewRowState.CurrentRows);
			int replyCount = dv.Count;
			if (replyCount != 0)
			{
				//コメント有
				if (replyCount == 1)
				{
					//コメント数が1
					postComment(dv[0], commentData, matchComment);
				}
                else if (intToBool((int)dr[9]))
				{
					//返信リストをランダムにオンで乱数生成
					// A new generator is seeded from the tick count on each call, so the pick is
					// uniform over 0 to replyCount-1 but not independent between calls made in the
					// same tick.
					Random random = new Random(Environment.TickCount);
					int replyIndex = random.Next(replyCount);
					postComment(dv[replyIndex], commentData, matchComment);
				}
				else
				{
					//デフォルトはインデックス0番目
					postComment(dv[0], commentData, matchComment);
				}
			}

			//効果音
			if (intToBool((int)dr[11]))
			{
				//すべて止める
				if (intToBool((int)dr[14]))
				{
					// se_other_stop (column 14) stops streams across the whole rule count before
					// this rule's sound starts.
					stopAllSE(dataSetAutoReply.Tables[0].Rows.Count);
				}
				// The rule's order_no (column 1) is its sound stream number, the same number the
				// preview controls use for the selected row; volume and file come from columns 13
				// and 12.
				playSE((int)dr[1], (int)dr[13], dr[12].ToString());
			}
        }

		/// <summary>
		/// Signature used to re-enter postComment on the form's thread.
		/// </summary>
		private delegate void postCommentCallBack(DataRowView dvComment, LiveCommentData commentData, List<string> matchComment);

		/// <summary>
		/// コメント投稿
		/// </summary>
		private void postComment(DataRowView dvComment, LiveCommentData commentData, List<string> matchComment)
		{
            // Nothing is sent once the host has disconnected. When called off the form's thread
            // the call is passed through Invoke, which waits until it has run.
            if (!_host.IsConnected)
            {
                return;
            }
            if (InvokeRequired)
            {
                this.Invoke(new postCommentCallBack(postComment), dvComment, commentData, matchComment);
                return;
            }

            NicoLivePlayerStatus playerStatus = _host.GetPlayerStatus();

			// Reply text is column 6, comment_text. Tags are expanded in a fixed order: %% is
			// hidden so it survives, capture tags are filled, leftover %0 to %9 removed, the
			// shorthands %D, %T, %P and %R turned into finer tags, and those finer tags replaced
			// last.
			StringBuilder sbComment = new StringBuilder(dvComment[6].ToString());
			//一旦タグ//%%を逃がす
			sbComment.Replace("%%", "\0\t\t\t\t\t\0");
			//マッチ文字列
			for (int i = 0, Count = matchComment.Count; i < Count; i++)
			{
				// Captured text is trimmed and its half-width spaces become full-width before
				// insertion; since captures go in before the date tags are expanded, a capture
				// containing a tag such as %Y is expanded as well.
				sbComment.Replace(string.Format("%{0}", i), matchComment[i].Trim().Replace(" ", "　"));
			}
			//0-9のタグを消す
			for (int i = 0; i < 10; i++)
			{
				sbComment.Replace(string.Format("%{0}", i), "");
			}
			//タグ展開
			sbComment.Replace("%D", "%Y/%m/%d").Replace("%T", "%H:%M:%S");

			sbComment.Replace("%P", "%pH:%pM:%pS"); //放送開始からの経過時間 1:30:00 → 経過 1:30:00
			sbComment.Replace("%R", "%rM:%rS"); //放送開始から次の配信時までの残り時間 30分 → 残り 30:00

			// Elapsed time is rounded up to whole seconds, so 1:12:30.4 becomes 1:12:31.
			TimeSpan ts = _host.GetElapsedTime();     //放送開始からの時間
			ts = new TimeSpan(0, 0, (int)Math.Ceiling(ts.TotalSeconds));
			TimeSpan ts2 = new TimeSpan(0, 30, 0);    //放送開始から次の配信時までの残り時間
			// Moves a 30-minute boundary forward until it is no longer before the elapsed time;
			// the remainder is the time left to it. For 1:12:31 the boundary stops at 1:30:00 and
			// %rM:%rS gives 17:29; at exactly 0:30:00 it gives 00:00, and at 0:00:00 it gives
			// 30:00.
			for (; ts2 < ts; ts2 += new TimeSpan(0, 30, 0)) ;
			TimeSpan ts3 = ts2 - ts;
			// %pH uses total hours, so past a day it keeps counting to 25, 26 and so on; minutes
			// and seconds are zero-padded.
			sbComment.Replace("%pH", ((int)ts.TotalHours).ToString());
			sbComment.Replace("%pM", string.Format("{0:00}", ts.Minutes));
			sbComment.Replace("%pS", string.Format("{0:00}", ts.Seconds));
			sbComment.Replace("%rM", string.Format("{0:00}", ts3.Minutes));
			sbComment.Replace("%rS", string.Format("{0:00}", ts3.Seconds));

			// Date and clock tags use the local time at posting.
			DateTime dt = DateTime.Now;
			sbComment.Replace("%Y", dt.ToString("yyyy"));
			sbComment.Replace("%m", dt.ToString("MM"));
			sbComment.Replace("%d", dt.ToString("dd"));
			sbComment.Replace("%H", dt.ToString("HH"));
			sbComment.Replace("%M", dt.ToString("mm"));
			sbComment.Replace("%S", dt.ToString("ss"));

			// %N becomes the number of the comment being answered, and the hidden %% marker then
			// turns back into a single %.
			sbComment.Replace("%N", commentData.No);
			sbComment.Replace("\0\t\t\t\t\t\0", "%");

            // Only an owner connection posts; otherwise the text only reaches the status bar. The
            // command is column 5, and the name in column 4 is sent only when owner_name_post
            // (column 3) is 1.
            if (playerStatus.Stream.IsOwner == "1")
            {
				//生主権限で投稿
				string ownerName = "";
				if (intToBool((int)dvComment[3]))
				{
					//生IDを入れているときに名前を入れる
					ownerName = dvComment[4].ToString().Trim();
				}
				_host.SendOwnerComment(dvComment[5].ToString().Trim(), sbComment.ToString(), ownerName);
			}
            toolStripStatusLabelncvStatus.Text = commentData.No + ": " + sbComment.ToString();
        }
		#region 再生終了通知
		private delegate void playSECallBack(int streamNo, int volume, string soundFilePath);

		/// <summary>
		/// Passed to the form's thread like postComment; on failure the status bar shows the sound
		/// library's error text.
		/// </summary>
		private void playSE(int streamNo, int volume, string soundFilePath)
		{
			if (InvokeRequired)
			{
				this.Invoke(new playSECallBack(playSE), new object[] { streamNo, volume, soundFilePath });
				return;
			}

			if (ncvCommon.playSE(streamNo, volume, soundFilePath))
			{
                return;
			}
            toolStripStatusLabelncvStatus.Text = ncvCommon.errorSE;
        }

		/// <summary>
		/// 効果音を停止する
		/// </summary>
		/// <param name="streamNo"></param>
		private void stopSE(int streamNo)
		{
            // Called only from the stop button on the form's thread, so it has no thread check.
            if (ncvCommon.stopSE(streamNo))
            {
                return;
            }
            toolStripStatusLabelncvStatus.Text = ncvCommon.errorSE;
        }

		private delegate void stopAllSECallBack(int maxStreamNo);

		/// <summary>
		/// Callers pass a row count as the highest stream number to stop.
		/// </summary>
		private void stopAllSE(int maxStreamNo)
		{
			if (InvokeRequired)
			{
				this.Invoke(new stopAllSECallBack(stopAllSE), new object[] { maxStreamNo });
				return;
			}
			if (ncvCommon.stopAllSE(maxStreamNo))
			{
                return;
			}
            toolStripStatusLabelncvStatus.Text = ncvCommon.errorSE;
		}
		#endregion

		/// <summary>
		/// ファイルのロード
		/// </summary>
		private bool loadConfig()
        {
            // Returns false and leaves the controls as they were created when SQLite is
            // unavailable, the settings file is missing, or serene fails to load it.
            if (!sqliteFlag)
            {
                return false;
            }

            // Settings live in the host's application settings folder.
            string dbFile = Path.Combine(_host.DirectoryPathAppSetting, ncvSereneFile);
            if (!File.Exists(dbFile))
            {
                return false;
            }
            config config = new config();
            serene serene = new serene(dbFile);
            if (serene.load())
			{
				config = serene.get();
			}
			else
			{
                return false;
            }
			//プラグインウィンドウサイズ
			// The saved location is used only by a form placed by hand.
			StartPosition = FormStartPosition.Manual;
			// The saved position is kept only while its edges stay within the screen's bounds: X
			// may run from minus the window width up to the screen width, Y from 0 to the screen
			// height, and a coordinate outside its range is reset to 0 on its own. On a 1920 by
			// 1080 screen with an 800-wide window, X of -900 becomes 0 while -700 is kept.
			if (Screen.GetBounds(this).Width >= config.locationX && -Size.Width <= config.locationX)
			{
				//プラグインウィンドウの左端が見える
				if (Screen.GetBounds(this).Height >= config.locationY && 0 <= config.locationY)
				{
					//プラグインウィンドウの上端が見える
					DesktopLocation = new Point(config.locationX, config.locationY);
				}
				else
				{
					//プラグインウィンドウの上端が見えない
					DesktopLocation = new Point(config.locationX, 0);
				}
			}
			else
			{
				//プラグインウィンドウの左端が見えない
				if (0 <= config.locationY && Screen.GetBounds(this).Height >= config.locationY)
				{
					//プラグインウィンドウの上端が見える
					DesktopLocation = new Point(0, config.locationY);
				}
				else
				{
					//プラグインウィンドウの上端が見えない
					DesktopLocation = new Point(0, 0);
				}
			}
			//設定入力フラグ
			checkBoxConfigInVisible.Checked = config.configInVisible;
			//開始状態
			checkBoxAlways.Checked = config.alwaysRun;
			soundDeviceName = config.deviceText;
			//設定
			if (config.configAutoReplyData.columnVisible.Count == dataGridViewAutoReply.Columns.Count)
			{
				// Saved column lists are applied only when their length equals the grid's column
				// count, 16 here, so a file saved for a different column set is ignored instead of
				// misapplied.
				for (int i = 0; i < config.configAutoReplyData.columnVisible.Count; i++)
				{
					dataGridViewAutoReply.Columns[i].Visible = config.configAutoReplyData.columnVisible[i];
				}
			}

			//表示位置
            dataGridViewAutoReply.Columns["DataGridViewColumnARidNo"].Visible = false;
			// The id column stays hidden and the filler column visible whatever the file says.
			dataGridViewAutoReply.Columns["ColumnAdjust"].Visible = true;
			//サイズ
			if (config.configAutoReplyData.columnWidth.Count == dataGridViewAutoReply.Columns.Count)
			{
				for (int i = 0; i < config.configAutoReplyData.columnWidth.Count; i++)
				{
					// Fixed-size columns keep their width; only resizable ones take the saved
					// width.
					if (dataGridViewAutoReply.Columns[i].Resizable == DataGridViewTriState.True)
					{
						dataGridViewAutoReply.Columns[i].Width = config.configAutoReplyData.columnWidth[i];
					}
				}
			}
			//位置
			if (config.configAutoReplyData.columnIndex.Count == dataGridViewAutoReply.Columns.Count)
			{
				for (int i = 0; i < config.configAutoReplyData.columnIndex.Count; i++)
				{
					dataGridViewAutoReply.Columns[i].DisplayIndex = config.configAutoReplyData.columnIndex[i];
				}
			}

			// The header menu's check marks are synced from columns 2 to 13, the same indexes its
			// click handlers set.
			ToolStripMenuItemWatchComment.Checked = dataGridViewAutoReply.Columns[2].Visible;
			ToolStripMenuItemSearchCond.Checked = dataGridViewAutoReply.Columns[3].Visible;
			ToolStripMenuItemReplyLimit.Checked = dataGridViewAutoReply.Columns[4].Visible;
			ToolStripMenuItemLimitCount.Checked = dataGridViewAutoReply.Columns[5].Visible;
			ToolStripMenuItemCommunityFilter.Checked = dataGridViewAutoReply.Columns[6].Visible;
			ToolStripMenuItemTitleFilter.Checked = dataGridViewAutoReply.Columns[7].Visible;
			ToolStripMenuItemRandom.Checked = dataGridViewAutoReply.Columns[8].Visible;
			ToolStripMenuItemReplyList.Checked = dataGridViewAutoReply.Columns[9].Visible;
			ToolStripMenuItemSeDo.Checked = dataGridViewAutoReply.Columns[10].Visible;
			ToolStripMenuItemSeFilePath.Checked = dataGridViewAutoReply.Columns[11].Visible;
			ToolStripMenuItemSeVolume.Checked = dataGridViewAutoReply.Columns[12].Visible;
			ToolStripMenuItemSeOtherStop.Checked = dataGridViewAutoReply.Columns[13].Visible;

			//設定
			if (config.configCommentData.columnVisible.Count == dataGridViewConfig.Columns.Count)
			{
				// The reply grid gets visibility and width back, but not its display order.
				for (int i = 0; i < config.configCommentData.columnVisible.Count; i++)
				{
					dataGridViewConfig.Columns[i].Visible = config.configCommentData.columnVisible[i];
				}
			}

			//表示位置
			dataGridViewConfig.Columns["DataGridViewColumnConfigIdNo"].Visible = false;
			dataGridViewConfig.Columns["DataGridViewColumnConfigNCVautoReplyIdNo"].Visible = false;
			dataGridViewConfig.Columns["adjust"].Visible = true;
			//サイズ
			if (config.configCommentData.columnWidth.Count == dataGridViewConfig.Columns.Count)
			{
				for (int i = 0; i < config.configCommentData.columnWidth.Count; i++)
				{
					if (dataGridViewConfig.Columns[i].Resizable == DataGridViewTriState.True)
					{
						dataGridViewConfig.Columns[i].Width = config.configCommentData.columnWidth[i];
					}
				}
			}
			//位置
			ToolStripMenuItemReplyOwnerNamePost.Checked = dataGridViewConfig.Columns[1].Visible;
			// Setting Checked raises CheckedChanged, which sets the same column visibility again.
			ToolStripMenuItemReplyOwnerName.Checked = dataGridViewConfig.Columns[2].Visible;
			ToolStripMenuItemReplyCommandText.Checked = dataGridViewConfig.Columns[3].Visible;
			ToolStripMenuItemReplyCommentText.Checked = dataGridViewConfig.Columns[4].Visible;

			return true;
		}

    	/// <summary>
		/// ファイルのセーブ
		/// </summary>
        private bool saveConfig()
        {
            // Builds a fresh config and fills each column list in column index order, the order
            // loadConfig reads them back by index.
            if (!sqliteFlag)
            {
                return false;
            }
            config config = new config();
            //位置保存
            config.locationX = Location.X;
            config.locationY = Location.Y;
            config.windowWidth = Size.Width;
            config.windowHeight = Size.Height;
            config.configInVisible = checkBoxConfigInVisible.Checked;
            config.alwaysRun = checkBoxAlways.Checked;
            config.deviceText = soundDeviceName;
			//リプライ予定表
			for (int i = 0; i < dataGridViewAutoReply.ColumnCount; i++)
			{
				config.configAutoReplyData.columnIndex.Add(dataGridViewAutoReply.Columns[i].DisplayIndex);
				config.configAutoReplyData.columnWidth.Add(dataGridViewAutoReply.Columns[i].Width);
				config.configAutoReplyData.columnVisible.Add(dataGridViewAutoReply.Columns[i].Visible);
			}
			//リプライ設定
			for (int i = 0; i < dataGridViewConfig.ColumnCount; i++)
			{
				config.configCommentData.columnIndex.Add(dataGridViewConfig.Columns[i].DisplayIndex);
				config.configCommentData.columnWidth.Add(dataGridViewConfig.Columns[i].Width);
				config.configCommentData.columnVisible.Add(dataGridViewConfig.Columns[i].Visible);
			}
			// serene writes the collected config to the same file the rule tables use.
			string dbFile = Path.Combine(_host.DirectoryPathAppSetting, ncvSereneFile);
            serene serene = new serene(dbFile, config);
            if (!serene.save())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// int型をbool型に変換
        /// </summary>
        /// <param name="no"></param>
        /// <returns>bool型</returns>
        private bool intToBool(int no)
        {
            // Only 1 counts as true; 0, 2 or -1 are all false, and every stored flag column is
            // read this way.
            if (no == 1)
                return true;
            return false;
        }

        /// <summary>
        /// bool型をint型に変換
        /// </summary>
        /// <param name="flag"></param>
        /// <returns>int型</returns>
        private int boolToInt(bool flag)
        {
            // Writes flags back in the form intToBool reads: true becomes 1, false 0.
            if (flag)
                return 1;
            return 0;
        }



		/// <summary>
		/// 新規
		/// </summary>
		private void buttonAdd_Click(object sender, EventArgs e)
		{
            // Pending grid edits are saved before edit mode starts, because cancelling later calls
            // RejectChanges on the whole DataSet and would discard them too.
            if (buttonUpdate.Enabled)
            {
                buttonUpdate.Enabled = false;
                if (sqliteFlag)
                {
                    updateSQLite();
                }
            }
			dataGridViewAutoReply.Enabled = false;
            splitContainerAutoReply.Panel2.Enabled = true;
			editMode = true;
			modeCange();
			dataGridViewAutoReply.ClearSelection();
			// addAutoReplyPanel appends a blank rule with order_no one past the row count;
			// confirming fills it from the panel and cancelling rejects it.
			addAutoReplyPanel();
			// The last grid row is the new rule only while its order_no sorts it last.
			dataGridViewAutoReply.Rows[dataGridViewAutoReply.Rows.Count - 1].Selected = true;
		}

		/// <summary>
		/// 編集
		/// </summary>
		private void buttonEdit_Click(object sender, EventArgs e)
		{
			if (dataGridViewAutoReply.SelectedRows.Count == 0)
			{
				return;
			}
            if (buttonUpdate.Enabled)
            {
                buttonUpdate.Enabled = false;
                if (sqliteFlag)
                {
                    updateSQLite();
                }
            }
			dataGridViewAutoReply.Enabled = false;
            splitContainerAutoReply.Panel2.Enabled = true;
			editMode = true;
			modeCange();
			// 新規追加 is offered only when editing an existing rule, where it saves the panel as a
			// copy instead of overwriting the selected rule.
			this.buttonNewAdd.Enabled = true;
			this.buttonNewAdd.Visible = true;

			setConfigPanel();
		}

        /// <summary>
        /// 削除
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (dataGridViewAutoReply.SelectedRows.Count == 0)
            {
                return;
            }
            if (buttonUpdate.Enabled)
            {
                buttonUpdate.Enabled = false;
                if (sqliteFlag)
                {
                    updateSQLite();
                }
            }
            // Ids are collected before anything is deleted, because deleting rows changes the grid
            // rows that SelectedRows refers to.
            int count = dataGridViewAutoReply.SelectedRows.Count;
            if (0 < count)
            {
                List<int> id = new List<int>();
                for (int i = 0; i < count; i++)
                {
                    if (!dataGridViewAutoReply.SelectedRows[i].IsNewRow)
                    {
                        // The hidden id column identifies the rule in the table.
                        id.Add((int)dataGridViewAutoReply.SelectedRows[i].Cells["DataGridViewColumnARidNo"].Value);
                    }
                }
                for (int i = 0; i < id.Count; i++)
                {
					DataTable dt = dataSetAutoReply.Tables["ncvautoreply"];
                    DataView view = new DataView(dt);
                    view.RowFilter = "id_no=" + id[i];
                    view.Sort = "order_no";
                    // Deleting a rule also deletes its replies through the cascade constraint
                    // between the two tables.
                    view[0].Delete();
                }
                if (sqliteFlag)
                {
                    updateSQLite();
                }
				//並べかえ
				DataTable dt2 = dataSetAutoReply.Tables["ncvautoreply"];
				DataView view2 = new DataView(dt2);
				view2.Sort = "order_no";
				// order_no is renumbered to 1..n in sorted order; with 1, 3, 4 left after deleting
				// 2 they become 1, 2, 3. Editing during the walk is harmless because each value
				// only drops to its own position, so the sort keeps every row where it is.
				for (int r = view2.Count, i = 0; i < r; i++)
				{
					if ((int)view2[i]["order_no"] != i + 1)
					{
						view2[i].BeginEdit();
						view2[i]["order_no"] = (i + 1);
						view2[i].EndEdit();
					}
				}

                if (sqliteFlag)
                {
                    updateSQLite();
                }
                orderAutoReply();
                dataGridViewAutoReply.ClearSelection();
            }
        }

		/// <summary>
		/// 非表示を表示に
		/// </summary>
		private void dataGridViewAutoReplyVisible()
		{
			// Shows grid rows hidden at row level; visible_flag hiding works through the view
			// filter instead.
			for (int i = 0; i < dataGridViewAutoReply.Rows.Count; i++)
			{
				if (!dataGridViewAutoReply.Rows[i].Visible)
				{
					dataGridViewAutoReply.Rows[i].Visible = true;
				}
			}
		}

		/// <summary>
		/// モード動的変更
		/// </summary>
		private void modeCange()
		{
			// Edit mode hides the run controls, shows confirm and cancel, and forces the settings
			// panel open; leaving it restores the buttons and lets the 設定値を隠す box decide whether
			// the panel stays open.
			if (editMode)
			{
				//変更
                this.buttonUP.Enabled = false;
                this.buttonDown.Enabled = false;
                this.buttonAdd.Enabled = false;
				this.buttonEdit.Enabled = false;
				this.buttonDelete.Enabled = false;
				this.checkBoxConfigInVisible.Visible = false;
				this.checkBoxAlways.Visible = false;
				this.buttonStart.Visible = false;
				this.buttonStop.Visible = false;
				this.buttonEditAdd.Visible = true;
				this.buttonEditCancel.Visible = true;
				configPanelClose(false);
			}
			else
			{
				//等倍
                this.buttonUP.Enabled = true;
                this.buttonDown.Enabled = true;
                this.buttonAdd.Enabled = true;
				this.buttonEdit.Enabled = true;
				this.buttonDelete.Enabled = true;
				this.checkBoxConfigInVisible.Visible = true;
				this.checkBoxAlways.Visible = true;
				this.buttonStart.Visible = true;
				this.buttonStop.Visible = true;
				this.buttonEditAdd.Visible = false;
				this.buttonEditCancel.Visible = false;
				configPanelClose(checkBoxConfigInVisible.Checked);
			}
		}

		#region 設定非表示

		/// <summary>
		/// 設定入力ステータス
		/// </summary>
		private void checkBoxConfig_CheckedChanged(object sender, EventArgs e)
		{
			configPanelClose(checkBoxConfigInVisible.Checked);
		}

		/// <summary>
		/// 設定入力ステータス
		/// </summary>
		private void configPanelClose(bool openFlag)
		{
			// True collapses the settings panel: Panel2's minimum is cleared first, then Panel1's
			// minimum becomes the full height. False gives Panel2 a fixed share: for a height of
			// 520, Panel1's minimum and the splitter go to 194 and Panel2's minimum becomes 325.
			if (openFlag)
			{
				splitContainerAutoReply.Panel2MinSize = 0;
				splitContainerAutoReply.Panel1MinSize = splitContainerAutoReply.Size.Height;
				// Mono does not move the splitter to a larger Panel1MinSize by itself.
				splitContainerAutoReply.SplitterDistance = splitContainerAutoReply.Panel1MinSize;
			}
			else
			{
				splitContainerAutoReply.Panel1MinSize = splitContainerAutoReply.Size.Height - 327 + 1;
				splitContainerAutoReply.SplitterDistance = splitContainerAutoReply.Panel1MinSize;
				splitContainerAutoReply.Panel2MinSize = splitContainerAutoReply.Size.Height - splitContainerAutoReply.Panel1MinSize - 1;
			}
		}

        #endregion

		#region リプライの表示非表示
		/// <summary>
		/// These use CheckedChanged, so setting Checked in loadConfig also shows or hides the
		/// matching reply column.
		/// </summary>
		private void ToolStripMenuItemReplyOwnerNamePost_CheckedChanged(object sender, EventArgs e)
		{
			dataGridViewConfig.Columns["DataGridViewColumnConfigOwnerNamePost"].Visible = ToolStripMenuItemReplyOwnerNamePost.Checked;
		}

		private void ToolStripMenuItemReplyOwnerName_CheckedChanged(object sender, EventArgs e)
		{
			dataGridViewConfig.Columns["DataGridViewColumnConfigOwnerName"].Visible = ToolStripMenuItemReplyOwnerName.Checked;
		}

		private void ToolStripMenuItemReplyCommandText_CheckedChanged(object sender, EventArgs e)
		{
			dataGridViewConfig.Columns["DataGridViewColumnConfigCommandText"].Visible = ToolStripMenuItemReplyCommandText.Checked;
		}

		private void ToolStripMenuItemReplyCommentText_CheckedChanged(object sender, EventArgs e)
		{
			dataGridViewConfig.Columns["DataGridViewColumnConfigCommentText"].Visible = ToolStripMenuItemReplyCommentText.Checked;
		}

		#endregion リプライの表示非表示

		#region オートリプライ開始停止

		/// <summary>
		/// オートリプライ開始
		/// </summary>
		private void buttonStart_Click(object sender, EventArgs e)
		{
            // Pending edits are saved before the start's own checks run.
            if (buttonUpdate.Enabled && sqliteFlag)
            {
                updateSQLite();
            }
			
			startAutoReply();
		}

		/// <summary>
		/// オートリプライ停止
		/// </summary>
		private void buttonStop_Click(object sender, EventArgs e)
		{
			stopAutoReply();

			orderAutoReply();
		}

		#endregion オートリプライ開始停止

		#region リプライ設定フォーム

		private void comboBoxSearch_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 4 is the regular-expression entry; any other mode disables the test button and
			// hides the shared regex test window if open.
			if (comboBoxSearch.SelectedIndex == 4)
			{
				//正規表現選択で開放
				this.buttonTest.Enabled = true;
			}
			else
			{
				//正規表現以外は閉じる
                if (ncvAutoReplyRegexForm.regexForm.Visible)
				{
					ncvAutoReplyRegexForm.regexForm.Visible = false;
				}
				this.buttonTest.Enabled = false;
			}
		}

		/// <summary>
		/// 正規表現テストフォームを開く
		/// </summary>
		private void buttonTest_Click(object sender, EventArgs e)
		{
            // The test window is one shared instance; it gets the current watched text and opens
            // owned by this form.
            ncvAutoReplyRegexForm.regexForm.commentText = this.textBoxWatch.Text;
            ncvAutoReplyRegexForm.regexForm.Show(this);
			//正規表現テストフォーム閉じるのはボタンで
		}

		private void checkBoxLimit_CheckedChanged(object sender, EventArgs e)
		{
            this.numericUpDownLimitCount.Enabled = this.checkBoxLimit.Checked;
		}

		private void checkBoxSE_CheckedChanged(object sender, EventArgs e)
		{
			this.groupBoxSE.Enabled = this.checkBoxSE.Checked;
		}

		//ファイル取得
		private void buttonFile_Click(object sender, EventArgs e)
        {
            if (openFileDialogSE.ShowDialog() == DialogResult.OK)
            {
                textBoxFile.Text = openFileDialogSE.FileName;
            }
		}
		
		//ファイルドラッグイベント
		private void textBoxFile_DragEnter(object sender, DragEventArgs e)
		{
            // Only file drops are accepted.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
				e.Effect = DragDropEffects.Move;
			else
				e.Effect = DragDropEffects.None;
		}

		//ファイルドロップイベント
		private void textBoxFile_DragDrop(object sender, DragEventArgs e)
		{
			string[] file = (string[])e.Data.GetData(DataFormats.FileDrop, false);
			// When several files are dropped only the first is used.
			textBoxFile.Text = file[0];
		}

		/// <summary>
		/// ボリュームトラバーイベント
		/// </summary>
		private void trackBarVolume_Scroll(object sender, EventArgs e)
		{
            // The selected rule's order_no is the sound stream to adjust, the stream postAutoReply
            // plays that rule on; without a single selection stream 0 is used. The tooltip then
            // shows the new value.
            int streamNo = 0;
            if (dataGridViewAutoReply.SelectedRows.Count == 1)
            {
                streamNo = (int)dataGridViewAutoReply.SelectedRows[0].Cells["DataGridViewColumnARorderNo"].Value;
            }
			if (ncvCommon.volumeSE(streamNo, trackBarVolume.Value))
            {
				toolStripStatusLabelncvStatus.Text = "";
            }
            else
            {
				toolStripStatusLabelncvStatus.Text = ncvCommon.errorSE;
            }
			setTrackBarVolume();
		}

		/// <summary>
		/// ボリューム値をTOOLTIPに表示
		/// </summary>
		private void setTrackBarVolume()
		{
			toolTipVolume.SetToolTip(trackBarVolume, trackBarVolume.Value.ToString());
		}

        /// <summary>
        /// Previews the panel's file and volume on the selected rule's stream, or stream 0.
        /// </summary>
        private void buttonPlaySE_Click(object sender, EventArgs e)
        {
            int streamNo = 0;
            if (dataGridViewAutoReply.SelectedRows.Count == 1)
            {
                streamNo = (int)dataGridViewAutoReply.SelectedRows[0].Cells["DataGridViewColumnARorderNo"].Value;
            }
            playSE(streamNo, trackBarVolume.Value, this.textBoxFile.Text);
        }

        /// <summary>
        /// With 他の効果音は止める checked every stream up to the grid row count is stopped, otherwise only
        /// the selected rule's.
        /// </summary>
        private void buttonStopSE_Click(object sender, EventArgs e)
        {
            int streamNo = 0;
            if (dataGridViewAutoReply.SelectedRows.Count == 1)
            {
                streamNo = (int)dataGridViewAutoReply.SelectedRows[0].Cells["DataGridViewColumnARorderNo"].Value;
            }
            if (this.checkBoxSEotherStop.Checked)
            {
                stopAllSE(dataGridViewAutoReply.Rows.Count);
            }
            else
            {
                stopSE(streamNo);
            }
        }

		/// <summary>
		/// リプライ設定の編集(セルにより動的に生成されたボタンにイベント付けられないじゃん…。)
		/// </summary>
		private void dataGridViewConfig_SelectionChanged(object sender, EventArgs e)
		{
            // No selection leaves the editor open for adding, one selection loads it for update or
            // delete and enables moving, and more than one disables editing.
            if (dataGridViewConfig.SelectedRows.Count == 0)
            {
                buttonConfigUp.Enabled = false;
                buttonConfigDown.Enabled = false;
                groupBoxEdit.Enabled = true;
                buttonConfigAdd.Enabled = true;
                buttonConfigUpdate.Enabled = false;
                buttonConfigDelete.Enabled = false;
                clearConfig();
            }
			else if (dataGridViewConfig.SelectedRows.Count == 1)
			{
				buttonConfigUp.Enabled = true;
				buttonConfigDown.Enabled = true;
				groupBoxEdit.Enabled = true;
				buttonConfigAdd.Enabled = true;
				buttonConfigUpdate.Enabled = true;
				buttonConfigDelete.Enabled = true;
				setConfig();
			}
            else
            {
                buttonConfigUp.Enabled = false;
                buttonConfigDown.Enabled = false;
                groupBoxEdit.Enabled = false;
                buttonConfigAdd.Enabled = true;
                buttonConfigUpdate.Enabled = false;
                buttonConfigDelete.Enabled = false;
                clearConfig();
            }
		}
		private void clearConfig()
		{
			//入力値をクリア
            checkBoxOwnerName.Checked = false;
            textBoxOwnerName.Text = "";
            textBoxCommand.Text = "";
            textBoxComment.Text = "";
		}
		/// <summary>
		/// Reads the selected reply row into the editor; DBNull text cells become empty strings.
		/// </summary>
		private void setConfig()
		{
			//選択時
			int ownerNamePost = 0;
			if (dataGridViewConfig.SelectedRows[0].Cells["DataGridViewColumnConfigOwnerNamePost"].Value != null)
				ownerNamePost = (int)dataGridViewConfig.SelectedRows[0].Cells["DataGridViewColumnConfigOwnerNamePost"].Value;
			string ownerName = "";
			if (DBNull.Value != dataGridViewConfig.SelectedRows[0].Cells["DataGridViewColumnConfigOwnerName"].Value)
				ownerName = dataGridViewConfig.SelectedRows[0].Cells["DataGridViewColumnConfigOwnerName"].Value as string;
			string commandText = "";
			if (DBNull.Value != dataGridViewConfig.SelectedRows[0].Cells["DataGridViewColumnConfigCommandText"].Value)
				commandText = dataGridViewConfig.SelectedRows[0].Cells["DataGridViewColumnConfigCommandText"].Value as string;
			string commentText = "";
			if (DBNull.Value != dataGridViewConfig.SelectedRows[0].Cells["DataGridViewColumnConfigCommentText"].Value)
				commentText = dataGridViewConfig.SelectedRows[0].Cells["DataGridViewColumnConfigCommentText"].Value as string;
			
			checkBoxOwnerName.Checked = intToBool(ownerNamePost);
            textBoxOwnerName.Text = ownerName;
			textBoxCommand.Text = commandText;
            textBoxComment.Text = commentText;

		}
		/// <summary>
		/// Swaps order_no with the row above in the view setConfigPanel bound, then moves the
		/// selection with it. Both rows enter edit before either edit ends, and the second row is
		/// kept as a reference because after the first EndEdit the view resorts and index row2 then
		/// holds the moved row. With orders 1, 2, 3 and the third selected, it gets 2, the second
		/// gets 3, and the selection lands on index 1.
		/// </summary>
		private void buttonConfigUp_Click(object sender, EventArgs e)
		{
			//設定を1つ上に
			if (dataGridViewConfig.SelectedRows.Count != 1)
            {
                return;
            }
			int row1 = dataGridViewConfig.SelectedRows[0].Index;
			if (row1 == 0)
			{
				return;
			}
			int row2 = row1 - 1;
			// Both order numbers are read before any edit, since each is written into the other
			// row.
			int cell1 = (int)dataGridViewConfig.Rows[row1].Cells["DataGridViewColumnConfigOrderNo"].Value;
			int cell2 = (int)dataGridViewConfig.Rows[row2].Cells["DataGridViewColumnConfigOrderNo"].Value;

			//明示的にDataViewでソート
			DataView view = (DataView)dataGridViewConfig.DataSource;
			view.AllowNew = false;
			view.AllowEdit = true;
			view.AllowDelete = false;
			view[row1].BeginEdit();
			view[row1]["order_no"] = cell2;
			view[row2].BeginEdit();
			view[row2]["order_no"] = cell1;
			DataRowView row2View = view[row2];
			view[row1].EndEdit();
			row2View.EndEdit();

			dataGridViewConfig.ClearSelection();
			dataGridViewConfig.Rows[row2].Selected = true;
		}
		/// <summary>
		/// Mirror of the up button, swapping with the row below; the last row does not move.
		/// </summary>
		private void buttonConfigDown_Click(object sender, EventArgs e)
		{
			//設定を1つ下に
			if (dataGridViewConfig.SelectedRows.Count != 1)
			{
				return;
			}
			int row1 = dataGridViewConfig.SelectedRows[0].Index;
			if (row1 == dataGridViewConfig.Rows.Count - 1)
			{
				return;
			}
			int row2 = row1 + 1;
			int cell1 = (int)dataGridViewConfig.Rows[row1].Cells["DataGridViewColumnConfigOrderNo"].Value;
			int cell2 = (int)dataGridViewConfig.Rows[row2].Cells["DataGridViewColumnConfigOrderNo"].Value;

			//明示的にDataViewでソート
			DataView view = (DataView)dataGridViewConfig.DataSource;
			view.AllowNew = false;
			view.AllowEdit = true;
			view.AllowDelete = false;
			view[row1].BeginEdit();
			view[row1]["order_no"] = cell2;
			view[row2].BeginEdit();
			view[row2]["order_no"] = cell1;
			DataRowView row2View = view[row2];
			view[row1].EndEdit();
			row2View.EndEdit();

			dataGridViewConfig.ClearSelection();
			dataGridViewConfig.Rows[row2].Selected = true;
		}
		
        private void checkBoxOwnerName_CheckedChanged(object sender, EventArgs e)
        {
            textBoxOwnerName.Enabled = checkBoxOwnerName.Checked;
        }
		
        /// <summary>
        /// Adds a reply to the rule selected in the upper grid, which must have a selected row.
        /// order_no continues from the reply count, so with three replies the new one is 4; id_no
        /// comes from the auto-increment, and the row appears because the bound view filters on the
        /// same rule id.
        /// </summary>
        private void buttonConfigAdd_Click(object sender, EventArgs e)
		{
            if (!checkConfig())
			{
				return;
			}
			int idNo = (int)dataGridViewAutoReply.SelectedRows[0].Cells["DataGridViewColumnARidNo"].Value;
			int orderNo = dataGridViewConfig.Rows.Count + 1;
            int ownerNamePost = boolToInt(checkBoxOwnerName.Checked);
            string ownerName = textBoxOwnerName.Text;
            string commandText = textBoxCommand.Text;
            string commentText = textBoxComment.Text;

            DataView view = (DataView)dataGridViewConfig.DataSource;
            view.AllowNew = true;
            view.AllowEdit = false;
            view.AllowDelete = false;
            // The row is added to the table: Mono's DataView reports an AddNew row twice, and its
            // grid then shows a blank row that does not exist.
            DataRow drv = view.Table.NewRow();
            drv["ncvautoreply_id_no"] = idNo;
            drv["order_no"] = orderNo;
            drv["owner_name_post"] = ownerNamePost;
            drv["owner_name"] = ownerName;
            drv["command_text"] = commandText;
            drv["comment_text"] = commentText;
            view.Table.Rows.Add(drv);

            dataGridViewConfig.ClearSelection();
            dataGridViewConfig.Rows[dataGridViewConfig.Rows.Count - 1].Selected = true;
		}

		/// <summary>
		/// A reply must contain something besides line breaks and spaces; otherwise a status
		/// message is shown and nothing is added.
		/// </summary>
		private bool checkConfig()
		{
            if (string.IsNullOrEmpty(textBoxComment.Text.Replace("\r\n", "\r").Replace("\r", "").Trim()))
			{
				toolStripStatusLabelncvStatus.Text = "コメントを見直してください";
				return false;
			}
			return true;
		}

		/// <summary>
		/// 選択されている返信コメントを更新
		/// </summary>
		private void buttonConfigUpdate_Click(object sender, EventArgs e)
		{
			// Writes the editor fields into the selected reply row of the bound view; its order
			// and parent stay as they are.
			if (dataGridViewConfig.SelectedRows.Count == 1)
			{
				if (!checkConfig())
				{
					return;
				}
				int idx = dataGridViewConfig.SelectedRows[0].Index;
				int ownerNamePost = boolToInt(checkBoxOwnerName.Checked);
				string ownerName = textBoxOwnerName.Text;
				string commandText = textBoxCommand.Text;
				string commentText = textBoxComment.Text;

				DataView view = (DataView)dataGridViewConfig.DataSource;
				view.AllowNew = false;
				view.AllowEdit = true;
				view.AllowDelete = false;
				view[idx].BeginEdit();
				view[idx]["owner_name_post"] = ownerNamePost;
				view[idx]["owner_name"] = ownerName;
				view[idx]["command_text"] = commandText;
				view[idx]["comment_text"] = commentText;
				view[idx].EndEdit();

				dataGridViewConfig.ClearSelection();
				dataGridViewConfig.Rows[idx].Selected = true;
			}
		}
		
        /// <summary>
        /// 設定削除
        /// </summary>
        private void buttonConfigDelete_Click(object sender, EventArgs e)
        {
            // Deletes the selected reply and renumbers the rest 1..n; deleting the first of 1, 2,
            // 3 leaves 1, 2.
            if (dataGridViewConfig.SelectedRows.Count == 1)
            {
				int idx = dataGridViewConfig.SelectedRows[0].Index;
				DataView view = (DataView)dataGridViewConfig.DataSource;
				view.AllowNew = false;
				view.AllowEdit = true;
				view.AllowDelete = true;
				view[idx].Delete();

				for (int r = dataGridViewConfig.Rows.Count, i = 0; i < r; i++)
				{
					if ((int)view[i]["order_no"] != i + 1)
					{
						view[i].BeginEdit();
						view[i]["order_no"] = (i + 1);
						view[i].EndEdit();
					}
				}
			}
		}

		#endregion リプライ設定フォーム

		#region リプライ予定表の使用法と設定値
		/// <summary>
		/// 選択なし…ボタンの状態で選択値表示の無し
		/// </summary>
		private void dataGridViewAutoReply_SelectionChanged(object sender, EventArgs e)
		{
			// One selected rule is loaded into the panel, with the row buttons on only when
			// neither editing nor running. Several selected allow only deletion, and only when not
			// running. No selection clears the panel.
			if (dataGridViewAutoReply.SelectedRows.Count == 0)
			{
				this.buttonUP.Enabled = false;
                this.buttonDown.Enabled = false;
                this.buttonAdd.Enabled = true;
                this.buttonEdit.Enabled = false;
                this.buttonDelete.Enabled = false;

                clearConfigPanel();
			}
			else if (dataGridViewAutoReply.SelectedRows.Count == 1)
			{
				if (editMode || !buttonStart.Enabled)
				{
					buttonUP.Enabled = false;
					buttonDown.Enabled = false;
					buttonAdd.Enabled = false;
					buttonEdit.Enabled = false;
					buttonDelete.Enabled = false;
				}
				else
				{
					buttonUP.Enabled = true;
					buttonDown.Enabled = true;
					buttonAdd.Enabled = true;
					buttonEdit.Enabled = true;
					buttonDelete.Enabled = true;
				}

				setConfigPanel();
			}
			else
			{
				this.buttonUP.Enabled = false;
                this.buttonDown.Enabled = false;
                this.buttonAdd.Enabled = false;
                this.buttonEdit.Enabled = false;
                if (!buttonStart.Enabled)
                {
                    this.buttonDelete.Enabled = false;
                }
                else
                {
                    buttonDelete.Enabled = true;
                }

                clearConfigPanel();
			}
		}

        /// <summary>
        /// DataSetにリプライ用1行追加
        /// </summary>
        private void addAutoReplyPanel()
        {
			// Defaults match the panel's own: exact match, limit 1, volume 50 and every flag off;
			// id_no comes from the auto-increment and visible_flag defaults to true.
			DataTable dt = dataSetAutoReply.Tables["ncvautoreply"];
            DataRow dr = dt.NewRow();
            dr["order_no"] = dt.Rows.Count + 1;
            dr["reply_on"] = 0;
            dr["watch_text"] = "";
            dr["search_cond"] = 0;
            dr["reply_limit"] = 0;
            dr["limit_count"] = 1;
            dr["community_text"] = "";
            dr["title_text"] = "";
            dr["random_post"] = 0;
            dr["se_do"] = 0;
            dr["se_file_path"] = "";
            dr["se_volume"] = 50;
            dr["se_other_stop"] = 0;
            dt.Rows.Add(dr);
        }

        /// <summary>
        /// リプライページのデータ削除
        /// </summary>
        private void clearConfigPanel()
        {
            // Resets the panel to its defaults and binds the reply grid to replies whose rule id
            // equals the grid row count plus one.
            if (!this.Visible)
            {
                return;
            }
            textBoxWatch.Text = "";
            comboBoxSearch.SelectedValue = 0;
            checkBoxLimit.Checked = false;
            numericUpDownLimitCount.Value = 1;
            textBoxCommunity.Text = "";
            textBoxTitle.Text = "";
            checkBoxSE.Checked = false;
            textBoxFile.Text = "";
            trackBarVolume.Value = 50;
            checkBoxSEotherStop.Checked = false;

			//リプライ設定
            int idNo = dataGridViewAutoReply.Rows.Count + 1;
			DataView view = new DataView(dataSetAutoReply.Tables["ncvautoreply_reply"], "ncvautoreply_id_no=" + idNo.ToString(), "order_no", DataViewRowState.CurrentRows);
			dataGridViewConfig.DataSource = view;
        }

        /// <summary>
        /// リプライページのデータセット
        /// </summary>
        private void setConfigPanel()
        {
            // Loads the selected rule into the panel by column index, 3 watch_text through 14
            // se_other_stop, and binds the reply grid to that rule's replies sorted by order_no;
            // that view is the DataSource the reply buttons cast back and edit.
            if (!this.Visible)
            {
                return;
            }
            // A selected row whose id cell is null loads nothing.
            if (dataGridViewAutoReply.SelectedRows[0].Cells["DataGridViewColumnARidNo"].Value == null)
            {
                return;
            }

            int idNo = (int)dataGridViewAutoReply.SelectedRows[0].Cells["DataGridViewColumnARidNo"].Value;


            // The rule is looked up again by id, since grid order and table order differ.
            DataView view = new DataView(dataSetAutoReply.Tables[0], "id_no=" + idNo.ToString(), null, DataViewRowState.CurrentRows);
            string watchText = view[0][3].ToString();
            int searchCond = (int)view[0][4];
            int replyLimit = (int)view[0][5];
            int limitCount = (int)view[0][6];
            string communityText = view[0][7].ToString();
            string titleText = view[0][8].ToString();
            int randomPost = (int)view[0][9];
            int seDo = (int)view[0][11];
            string seFilePath = view[0][12].ToString();
            int seVolume = (int)view[0][13];
            int seOtherStop = (int)view[0][14];

            textBoxWatch.Text = watchText;
            comboBoxSearch.SelectedValue = searchCond;
            checkBoxLimit.Checked = intToBool(replyLimit);
            // Stored values are clamped before assignment, because NumericUpDown and TrackBar
            // throw on a value outside their range; a limit of 0 shows as 1 and a volume of 120 as
            // 100.
            if (limitCount < numericUpDownLimitCount.Minimum)
            {
                numericUpDownLimitCount.Value = numericUpDownLimitCount.Minimum;
            }
            else if (numericUpDownLimitCount.Maximum < limitCount)
            {
                numericUpDownLimitCount.Value = numericUpDownLimitCount.Maximum;
            }
            else
            {
                numericUpDownLimitCount.Value = limitCount;
            }
            textBoxCommunity.Text = communityText;
            textBoxTitle.Text = titleText;
            checkBoxRandom.Checked = intToBool(randomPost);
            checkBoxSE.Checked = intToBool(seDo);
            textBoxFile.Text = seFilePath;
            if (seVolume < trackBarVolume.Minimum)
            {
                trackBarVolume.Value = trackBarVolume.Minimum;
            }
            else if (trackBarVolume.Maximum < seVolume)
            {
                trackBarVolume.Value = trackBarVolume.Maximum;
            }
            else
            {
                trackBarVolume.Value = seVolume;
            }
            checkBoxSEotherStop.Checked = intToBool(seOtherStop);
            setTrackBarVolume();

            //リプライ設定
            DataView view2 = new DataView(dataSetAutoReply.Tables["ncvautoreply_reply"], "ncvautoreply_id_no=" + idNo.ToString(), "order_no", DataViewRowState.CurrentRows);
            dataGridViewConfig.DataSource = view2;
        }
        /// <summary>
        /// 確定ボタンクリック
        /// </summary>
        private void buttonEditAdd_Click(object sender, EventArgs e)
        {
			// Writes the panel into the selected rule's row, saves the data set, and ends edit
			// mode whether or not the save worked.
			toolStripStatusLabelncvStatus.Text = "";
			if (ncvAutoReplyRegexForm.regexForm.Visible)
            {
				ncvAutoReplyRegexForm.regexForm.Visible = false;
            }
			// The watched text must contain something besides line breaks and spaces.
			if (string.IsNullOrEmpty(textBoxWatch.Text.Replace("\r\n", "\r").Replace("\r", "").Trim()))
            {
				toolStripStatusLabelncvStatus.Text = "反応するコメントを見直してください";
				return;
            }
			int idNo = (int)dataGridViewAutoReply.SelectedRows[0].Cells["DataGridViewColumnARidNo"].Value;

			// The grid is disabled during editing, so the selected row is still the rule being
			// edited.
			DataView view = new DataView(dataSetAutoReply.Tables[0], "id_no=" + idNo.ToString(), null, DataViewRowState.CurrentRows);
			view.AllowNew = false;
			view.AllowEdit = true;
			view.AllowDelete = false;
			view[0].BeginEdit();
            view[0][3] = textBoxWatch.Text;
            view[0][4] = comboBoxSearch.SelectedValue;
            view[0][5] = boolToInt(checkBoxLimit.Checked);
            view[0][6] = numericUpDownLimitCount.Value;
            view[0][7] = textBoxCommunity.Text;
            view[0][8] = textBoxTitle.Text;
            view[0][9] = boolToInt(checkBoxRandom.Checked);
            view[0][11] = boolToInt(checkBoxSE.Checked);
            view[0][12] = textBoxFile.Text;
            view[0][13] = trackBarVolume.Value;
            view[0][14] = boolToInt(checkBoxSEotherStop.Checked);
			view[0].EndEdit();

			//データセットをsqliteに更新を掛ける
			if (sqliteFlag)
			{
				// updateSQLite returns 0 on success and -0x7FFF for a constraint error; on that
				// error every unsaved change in the DataSet is rejected and the first row is
				// selected. Other nonzero results except -1 also reject the changes.
				int result = updateSQLite();
				if (result != 0)
				{
					if (result == -0x7FFF)
					{
						toolStripStatusLabelncvStatus.Text = "プライマリーキーの重複により追加できません。";
						dataSetAutoReply.RejectChanges();
                        dataGridViewAutoReply.ClearSelection();
                        dataGridViewAutoReply.Rows[0].Selected = true;
					}
					else if (result == -1)
					{
						toolStripStatusLabelncvStatus.Text = "System.Data.SQLite.DLLを導入してください。";
					}
					else
					{
						toolStripStatusLabelncvStatus.Text = "何らかの理由により追加できません。";
						dataSetAutoReply.RejectChanges();
						dataGridViewAutoReply.ClearSelection();
					}
				}
			}
			//終了処理
			dataGridViewAutoReply.Enabled = true;
            splitContainerAutoReply.Panel2.Enabled = false;
			editMode = false;
			modeCange();
			this.buttonNewAdd.Visible = false;
			this.buttonNewAdd.Enabled = false;
        }

        /// <summary>
        /// Rejects every unsaved change in the DataSet, including a blank rule added by 追加 and
        /// reply edits; rows that were saved or accepted, such as search_list and the counters,
        /// stay.
        /// </summary>
        private void buttonEditCancel_Click(object sender, EventArgs e)
        {
			toolStripStatusLabelncvStatus.Text = "";
			if (ncvAutoReplyRegexForm.regexForm.Visible)
            {
                ncvAutoReplyRegexForm.regexForm.Visible = false;
            }
			dataSetAutoReply.RejectChanges();
			dataGridViewAutoReply.Enabled = true;
            splitContainerAutoReply.Panel2.Enabled = false;
			editMode = false;
			modeCange();
			this.buttonNewAdd.Visible = false;
			this.buttonNewAdd.Enabled = false;
        }

        /// <summary>
        /// Saves the panel as a new rule placed last, leaving the selected rule as it was, and
        /// gives it copies of that rule's replies.
        /// </summary>
        private void buttonNewAdd_Click(object sender, EventArgs e)
        {
			toolStripStatusLabelncvStatus.Text = "";

			if (ncvAutoReplyRegexForm.regexForm.Visible)
            {
				ncvAutoReplyRegexForm.regexForm.Visible = false;
            }
			if (string.IsNullOrEmpty(textBoxWatch.Text.Replace("\r\n", "\r").Replace("\r", "").Trim()))
            {
				toolStripStatusLabelncvStatus.Text = "反応するコメントを見直してください";
				return;
            }
			DataTable dt = dataSetAutoReply.Tables[0];
			DataRow dr = dt.NewRow();
			// order_no continues past the current row count, so the copy sorts last.
			dr[1] = dt.Rows.Count + 1;
            dr[2] = 0;
            dr[3] = textBoxWatch.Text;
            dr[4] = comboBoxSearch.SelectedValue;
            dr[5] = boolToInt(checkBoxLimit.Checked);
            dr[6] = numericUpDownLimitCount.Value;
            dr[7] = textBoxCommunity.Text;
            dr[8] = textBoxTitle.Text;
            dr[9] = boolToInt(checkBoxRandom.Checked);
            dr[11] = boolToInt(checkBoxSE.Checked);
            dr[12] = textBoxFile.Text;
            dr[13] = trackBarVolume.Value;
            dr[14] = boolToInt(checkBoxSEotherStop.Checked);
			dt.Rows.Add(dr);

			// The source rule's id comes from the grid; the new rule's id is the auto-increment
			// value just given to dr.
			int idNo = (int)dataGridViewAutoReply.SelectedRows[0].Cells["DataGridViewColumnARidNo"].Value;
			int idNo2 = (int)dr[0];
            DataTable dt2 = dataSetAutoReply.Tables[1];
			DataTable tempDt = dt2.Clone();
			// Reply rows, unsaved edits included, are copied into tempDt with the parent id
			// replaced. RejectChanges on the reply table then returns the source rule's replies to
			// their saved state, and the copies are added as new rows, so reply edits made while
			// editing end up only on the new rule.
			DataView view = new DataView(dt2, "ncvautoreply_id_no=" + idNo, null, DataViewRowState.CurrentRows);
			int rowCount = view.Count;
			if (0 < rowCount)
			{
				for (int i = 0; i < rowCount; i++)
				{
					DataRow tdr = tempDt.NewRow();
					for (int n = 0; n < tdr.ItemArray.Length; n++)
					{
						tdr[n] = view[i].Row[n];
					}
					tdr[1] = idNo2;
					tempDt.Rows.Add(tdr);
				}
				tempDt.AcceptChanges();
				dt2.RejectChanges();
				for (int r = tempDt.Rows.Count, i=0; i<r; i++)
				{
					DataRow dr2 = dt2.NewRow();
					for (int n=0; n < dr2.ItemArray.Length; n++)
					{
						// Column 0, id_no, is skipped so the table assigns a new id.
						if (n != 0)
						{
							dr2[n] = tempDt.Rows[i][n];
						}
					}
					dt2.Rows.Add(dr2);
				}
			}

			//データセットをsqliteに更新を掛ける
			if (sqliteFlag)
			{
				// On success the new last row is selected and scrolled into view.
				int result = updateSQLite();
                if (result == 0)
                {
                    dataGridViewAutoReply.ClearSelection();
                    dataGridViewAutoReply.Rows[dataGridViewAutoReply.Rows.Count - 1].Selected = true;
                    if (!dataGridViewAutoReply.Rows[dataGridViewAutoReply.Rows.Count - 1].Displayed)
                    {
                        dataGridViewAutoReply.FirstDisplayedScrollingRowIndex = dataGridViewAutoReply.Rows.Count - 1;
                    }
                }
                else
                {
                    if (result == -0x7FFF)
					{
						toolStripStatusLabelncvStatus.Text = "プライマリーキーの重複により追加できません。";
						dataSetAutoReply.RejectChanges();
                        dataGridViewAutoReply.ClearSelection();
					}
					else if (result == -1)
					{
						toolStripStatusLabelncvStatus.Text = "System.Data.SQLite.DLLを導入してください。";
					}
					else
					{
						toolStripStatusLabelncvStatus.Text = "何らかの理由により追加できません。";
						dataSetAutoReply.RejectChanges();
						dataGridViewAutoReply.ClearSelection();
					}
                }
			}
			//終了処理
			dataGridViewAutoReply.Enabled = true;
            splitContainerAutoReply.Panel2.Enabled = false;
			editMode = false;
			modeCange();
			this.buttonNewAdd.Visible = false;
			this.buttonNewAdd.Enabled = false;
        }
		#endregion
        #region sqlite
        /// <summary>
        /// Makes sure the schema exists, then fills both rule tables from the two views, rules
        /// ordered by order_no. Fill matches columns by name and merges into existing rows by
        /// primary key.
        /// </summary>
        private void loadSQLite()
        {
            if (!checkDDLSQLite())
            {
                return;
            }
            string dbFile = Path.Combine(_host.DirectoryPathAppSetting, ncvSereneFile);
            // The connection string holds only the file path.
            string strCn = "Data Source=" + dbFile;
            using (var cn = new System.Data.SQLite.SQLiteConnection(strCn))
            using (var cmdAutoReply = cn.CreateCommand())
            using (var cmdAutoReplyR = cn.CreateCommand())
            {
                cn.DefaultTimeout = 5;
                cmdAutoReply.CommandText = "select * from ncvautoreply_list order by order_no";
                cmdAutoReplyR.CommandText = "select * from ncvautoreply_reply_list";
                using (var adapterAutoReply = new System.Data.SQLite.SQLiteDataAdapter(cmdAutoReply.CommandText, cn.ConnectionString))
				using (var adapterAutoReplyR = new System.Data.SQLite.SQLiteDataAdapter(cmdAutoReplyR.CommandText, cn.ConnectionString))
                {
                    adapterAutoReply.Fill(dataSetAutoReply, "ncvautoreply");
					adapterAutoReplyR.Fill(dataSetAutoReply, "ncvautoreply_reply");
                }
            }
        }
        /// <summary>
        /// Inside one transaction it looks for any table or view whose name starts with
        /// ncvautoreply; if none exists it creates both tables, both views and the index on the
        /// reply table's parent id. Any matching name skips all creation. If anything throws it
        /// rolls back and returns false, and loadSQLite then reads nothing.
        /// </summary>
        private bool checkDDLSQLite()
        {
            string dbFile = Path.Combine(_host.DirectoryPathAppSetting, ncvSereneFile);
            string strCn = "Data Source=" + dbFile;
            using (var cn = new System.Data.SQLite.SQLiteConnection(strCn))
            using (var cmdCheck = cn.CreateCommand())
            using (var cmdCreate = cn.CreateCommand())
            {
                // A transaction needs an open connection, so this one is opened explicitly; the
                // data adapters elsewhere open their own.
                cn.Open();
                cn.DefaultTimeout = 5;
                using (var t = cn.BeginTransaction())
                {
                    try
                    {
                        //table checkDDL
                        cmdCheck.CommandText = "select name from sqlite_master where (type=@table or type=@view) and name like @prefix";
                        cmdCheck.Parameters.Add("table", System.Data.DbType.String);
                        cmdCheck.Parameters.Add("view", System.Data.DbType.String);
                        cmdCheck.Parameters.Add("prefix", System.Data.DbType.String);
                        cmdCheck.Parameters["table"].Value = "table";
                        cmdCheck.Parameters["view"].Value = "view";
                        // In LIKE, % matches any rest of the name.
                        cmdCheck.Parameters["prefix"].Value = "ncvautoreply%";
                        using (var dataReader = cmdCheck.ExecuteReader())
                        {
                            // A single found name is enough to skip creation.
                            if (!dataReader.Read())
                            {
                                //tableがない
                                cmdCreate.CommandText = "create table ncvautoreply(id_no integer not null, order_no integer not null, reply_on integer not null, watch_text text, search_cond integer, reply_limit integer, limit_count integer, community_text text, title_text text, random_post integer, se_do integer, se_file_path text, se_volume integer, se_other_stop integer, community_not integer, primary key(id_no))";
                                // The base rule table has one more column, community_not, than its
                                // view; the views list exactly the columns the DataTables bind to.
                                cmdCreate.ExecuteNonQuery();
                                cmdCreate.CommandText = "create table ncvautoreply_reply(id_no integer not null, ncvautoreply_id_no integer not null, order_no integer not null, owner_name_post integer not null, owner_name text, command_text text, comment_text text not null, primary key(id_no), foreign key(ncvautoreply_id_no) references ncvautoreply(id_no) on update cascade on delete cascade deferrable initially deferred)";
                                cmdCreate.ExecuteNonQuery();
                                //view
                                cmdCreate.CommandText = "create view ncvautoreply_reply_list as select id_no, ncvautoreply_id_no, order_no, owner_name_post, owner_name, command_text, comment_text from ncvautoreply_reply";
                                cmdCreate.ExecuteNonQuery();
                                cmdCreate.CommandText = "create view ncvautoreply_list as select id_no, order_no, reply_on, watch_text, search_cond, reply_limit, limit_count, community_text, title_text, random_post, se_do, se_file_path, se_volume, se_other_stop from ncvautoreply";
                                cmdCreate.ExecuteNonQuery();
                                //index
                                cmdCreate.CommandText = "create index ncvautoreply_reply_index on ncvautoreply_reply(ncvautoreply_id_no)";
                                cmdCreate.ExecuteNonQuery();
                            }
                        }
                        t.Commit();
                    }
                    catch
                    {
                        t.Rollback();
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Ends any edit in progress in the rule grid so a typed value reaches its DataRow first.
        /// Rules are written before replies, and each table is filled again after its Update so
        /// values from the database flow back; AcceptChanges then marks everything saved. Returns
        /// 0, -0x7FFF for a constraint error, or -256 for another SQLite error.
        /// </summary>
        private int updateSQLite()
        {
            BindingContext[dataGridViewAutoReply.DataSource, dataGridViewAutoReply.DataMember].EndCurrentEdit();
            string dbFile = Path.Combine(_host.DirectoryPathAppSetting, ncvSereneFile);
            string strCn = "Data Source=" + dbFile;
            try
            {
                using (var cn = new System.Data.SQLite.SQLiteConnection(strCn))
                using (var cmdAutoReply = cn.CreateCommand())
                using (var cmdAutoReplyR = cn.CreateCommand())
                {
                    cn.DefaultTimeout = 5;
                    cmdAutoReply.CommandText = "select * from ncvautoreply_list";
                    cmdAutoReplyR.CommandText = "select * from ncvautoreply_reply_list";
                    using (var adapterAutoReply = new System.Data.SQLite.SQLiteDataAdapter(cmdAutoReply.CommandText, cn.ConnectionString))
                    using (var adapterAutoReplyR = new System.Data.SQLite.SQLiteDataAdapter(cmdAutoReplyR.CommandText, cn.ConnectionString))
                    using (var cmdBuilderAutoReply = new System.Data.SQLite.SQLiteCommandBuilder(adapterAutoReply))
                    using (var cmdBuilderAutoReplyR = new System.Data.SQLite.SQLiteCommandBuilder(adapterAutoReplyR))
                    {
                        // The command builders derive insert, update and delete statements from
                        // each adapter's select over the views.
                        adapterAutoReply.Update(dataSetAutoReply, "ncvautoreply");
                        adapterAutoReply.Fill(dataSetAutoReply, "ncvautoreply");
						adapterAutoReplyR.Update(dataSetAutoReply, "ncvautoreply_reply");
						adapterAutoReplyR.Fill(dataSetAutoReply, "ncvautoreply_reply");
                        dataSetAutoReply.AcceptChanges();
                    }
                }
            }
            catch(System.Data.SQLite.SQLiteException ex)
            {
				// Only SQLiteException is caught here; other exceptions leave the method.
				if (ex.ErrorCode == (int)System.Data.SQLite.SQLiteErrorCode.Constraint)
				{
					return -0x7FFF;
				}
                return -256;
            }
            return 0;
        }

        #endregion
		/// <summary>
		/// Any cell change marks unsaved edits through buttonUpdate. An int value goes through the
		/// parsing rules and is written back only when they change it, so the second
		/// CellValueChanged this raises finds the value equal and stops. A limit of 150 becomes 99.
		/// </summary>
		private void dataGridViewAutoReply_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            buttonUpdate.Enabled = true;
            // Mono raises no CellParsing, so a typed limit count or volume is clamped here.
            if (0 <= e.RowIndex && dataGridViewAutoReply[e.ColumnIndex, e.RowIndex].Value is int)
            {
                object value = parseCell(e.ColumnIndex, e.RowIndex, dataGridViewAutoReply[e.ColumnIndex, e.RowIndex].Value);
                if (!value.Equals(dataGridViewAutoReply[e.ColumnIndex, e.RowIndex].Value))
                {
                    dataGridViewAutoReply[e.ColumnIndex, e.RowIndex].Value = value;
                }
            }
        }

        /// <summary>
        /// Mono raises no CellParsing: a value typed in the grid is put through its handler here.
        /// </summary>
        private object parseCell(int columnIndex, int rowIndex, object formattedValue)
        {
            // Builds parsing arguments asking for an int and runs the CellParsing handler on them;
            // values in columns other than limit and volume come back unchanged.
            DataGridViewCellParsingEventArgs parsing = new DataGridViewCellParsingEventArgs(rowIndex, columnIndex, formattedValue, typeof(int), dataGridViewAutoReply.DefaultCellStyle);
            dataGridViewAutoReply_CellParsing(dataGridViewAutoReply, parsing);
            return parsing.Value;
        }

        /// <summary>
        /// Mono parses the text of the 反応条件 combo box rather than its value, and a typed text
        /// that is not a number without CellParsing; both fail here, and the edit ends with the
        /// value that they stand for.
        /// </summary>
        private void dataGridViewAutoReply_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Only errors raised while committing a value are handled; others are ignored here.
            if ((e.Context & DataGridViewDataErrorContexts.Commit) == 0)
            {
                return;
            }
            ComboBox comboBox = dataGridViewAutoReply.EditingControl as ComboBox;
            // A combo editor's selected value, the search_cond code, is used directly; other text
            // goes through the parsing rules, so abc typed as a volume becomes 50.
            object value = comboBox != null ? comboBox.SelectedValue : parseCell(e.ColumnIndex, e.RowIndex, dataGridViewAutoReply[e.ColumnIndex, e.RowIndex].EditedFormattedValue);
            // The failed edit is dropped and the cell gets the resolved value instead.
            dataGridViewAutoReply.CancelEdit();
            dataGridViewAutoReply[e.ColumnIndex, e.RowIndex].Value = value;
        }

        /// <summary>
        /// Mono's combo box cell shows the bare value, so the 反応条件 column is given the search
        /// method's name here.
        /// </summary>
        private void dataGridViewAutoReply_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Looks the code up in search_list by its primary key; 4 shows as 正規表現, and a code
            // with no row keeps its number.
            if (dataGridViewAutoReply.Columns[e.ColumnIndex] == DataGridViewColumnARsearchCond && e.Value is int)
            {
                DataRow dr = dataSetAutoReply.Tables["search_list"].Rows.Find(e.Value);
                if (dr != null)
                {
                    e.Value = dr["検索方法"];
                    e.FormattingApplied = true;
                }
            }
        }

        /// <summary>
        /// Mono draws a check box cell checked only for a bool value, so the int flags are drawn
        /// here.
        /// </summary>
        private void dataGridViewCheckBox_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Serves both grids. Int check box cells are painted without their own glyph and a
            // 13-pixel box is drawn centred, checked only for 1; in a 40 by 21 cell it sits 13
            // pixels right and 4 down from the corner.
            DataGridView dgv = (DataGridView)sender;
            if (e.RowIndex < 0 || !(e.Value is int) || !(dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
            {
                return;
            }
            e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
            Point point = new Point(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2);
            CheckBoxRenderer.DrawCheckBox(e.Graphics, point, intToBool((int)e.Value) ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
            e.Handled = true;
        }

        /// <summary>
        /// Mono toggles an int check box as if it were unset, so always to checked: the flag is
        /// flipped here instead.
        /// </summary>
        private void dataGridViewAutoReply_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks, other columns and read-only cells are ignored; every cell counts as
            // read-only while the grid is read-only during a run. The grid's own edit is cancelled
            // and the int flag flipped, 0 to 1 and 1 to 0.
            if (e.RowIndex < 0 || !(dataGridViewAutoReply.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) || dataGridViewAutoReply[e.ColumnIndex, e.RowIndex].ReadOnly)
            {
                return;
            }
            dataGridViewAutoReply.CancelEdit();
            dataGridViewAutoReply[e.ColumnIndex, e.RowIndex].Value = boolToInt(!intToBool((int)dataGridViewAutoReply[e.ColumnIndex, e.RowIndex].Value));
        }

        /// <summary>
		/// リプライ設定を1つ上に
		/// </summary>
		private void buttonUP_Click(object sender, EventArgs e)
		{
            // Both arrows are off while the move runs and turned back on at every exit.
            buttonUP.Enabled = false;
            buttonDown.Enabled = false;
			if (dataGridViewAutoReply.SelectedRows.Count != 1)
			{
                buttonUP.Enabled = true;
                buttonDown.Enabled = true;
				return;
			}
			int row1 = dataGridViewAutoReply.SelectedRows[0].Index;
			if (row1 == 0)
			{
                buttonUP.Enabled = true;
                buttonDown.Enabled = true;
				return;
			}
			// Swaps order_no with the row above in a fresh sorted view of the whole rule table,
			// using grid row indexes as view indexes, with both edits open before either ends, as
			// the reply arrows do.
			int row2 = row1 - 1;
			int cell1 = (int)dataGridViewAutoReply.Rows[row1].Cells["DataGridViewColumnARorderNo"].Value;
			int cell2 = (int)dataGridViewAutoReply.Rows[row2].Cells["DataGridViewColumnARorderNo"].Value;

			//明示的にDataViewでソート
			DataTable dt2 = dataSetAutoReply.Tables["ncvautoreply"];
			DataView view2 = new DataView(dt2);
			view2.Sort = "order_no";
			view2.AllowNew = false;
			view2.AllowEdit = true;
			view2.AllowDelete = false;
			view2[row1].BeginEdit();
			view2[row1]["order_no"] = cell2;
            view2[row2].BeginEdit();
			view2[row2]["order_no"] = cell1;
			DataRowView row2View = view2[row2];
            view2[row1].EndEdit();
			row2View.EndEdit();
			orderAutoReply();

			dataGridViewAutoReply.ClearSelection();
			dataGridViewAutoReply.Rows[row2].Selected = true;
			// The moved row is scrolled into view if it went off screen.
			if (!dataGridViewAutoReply.Rows[row2].Displayed)
			{
				dataGridViewAutoReply.FirstDisplayedScrollingRowIndex = row2;
			}

			buttonUP.Enabled = true;
			buttonDown.Enabled = true;
			// The move stays in memory; 更新 or the next save writes it.
			buttonUpdate.Enabled = true;
		}

		/// <summary>
		/// リプライ設定を1つ下に
		/// </summary>
		private void buttonDown_Click(object sender, EventArgs e)
		{
            // Mirror of the up button; the last row does not move.
            buttonUP.Enabled = false;
            buttonDown.Enabled = false;
			if (dataGridViewAutoReply.SelectedRows.Count != 1)
			{
                buttonUP.Enabled = true;
                buttonDown.Enabled = true;
				return;
			}
			int row1 = dataGridViewAutoReply.SelectedRows[0].Index;
			if (row1 == dataGridViewAutoReply.Rows.Count - 1)
			{
                buttonUP.Enabled = true;
                buttonDown.Enabled = true;
				return;
			}
			int row2 = row1 + 1;
			int cell1 = (int)dataGridViewAutoReply.Rows[row1].Cells["DataGridViewColumnARorderNo"].Value;
			int cell2 = (int)dataGridViewAutoReply.Rows[row2].Cells["DataGridViewColumnARorderNo"].Value;

			//明示的にDataViewでソート
			DataTable dt2 = dataSetAutoReply.Tables["ncvautoreply"];
			DataView view2 = new DataView(dt2);
			view2.Sort = "order_no";
			view2.AllowNew = false;
			view2.AllowEdit = true;
			view2.AllowDelete = false;
			view2[row1].BeginEdit();
			view2[row1]["order_no"] = cell2;
			view2[row2].BeginEdit();
			view2[row2]["order_no"] = cell1;
			DataRowView row2View = view2[row2];
			view2[row1].EndEdit();
			row2View.EndEdit();
			orderAutoReply();

			dataGridViewAutoReply.ClearSelection();
			dataGridViewAutoReply.Rows[row2].Selected = true;
            if (!dataGridViewAutoReply.Rows[row2].Displayed)
            {
                dataGridViewAutoReply.FirstDisplayedScrollingRowIndex = row2;
            }

            buttonUP.Enabled = true;
            buttonDown.Enabled = true;
			buttonUpdate.Enabled = true;
		}

        /// <summary>
        /// リプライ設定を更新
        /// </summary>
        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            // Saves pending changes, then re-selects and scrolls to the row that was selected; a
            // selection on row 0, or none, is not restored.
            int row = 0;
            if (dataGridViewAutoReply.SelectedRows.Count == 1)
            {
                row = dataGridViewAutoReply.SelectedRows[0].Index;
            }

            if (sqliteFlag)
            {
                updateSQLite();
            }
			buttonUpdate.Enabled = false;
            if (row != 0)
            {
                dataGridViewAutoReply.ClearSelection();
                dataGridViewAutoReply.Rows[row].Selected = true;
                dataGridViewAutoReply.FirstDisplayedScrollingRowIndex = row;
            }
        }

        /// <summary>
        /// 数値以外の値を入力しても弾くようにした
        /// </summary>
        private void dataGridViewAutoReply_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            // Limit count: a number is clamped to the NumericUpDown range 1 to 99 and non-numbers
            // become 1. Volume: clamped to the TrackBar range 0 to 100 and non-numbers become 50.
            // In-range numbers are left as given, and ParsingApplied tells the grid parsing is
            // done.
            DataGridView dgv = (DataGridView)sender;
            //制限数
            if (dgv.Columns[e.ColumnIndex].Name == "DataGridViewColumnARlimitCount" &&
                e.DesiredType == typeof(int))
            {
                int n;
                if (int.TryParse(e.Value.ToString(), out n))
                {
                    if (n < numericUpDownLimitCount.Minimum)
                    {
                        e.Value = (int)numericUpDownLimitCount.Minimum;
                    }
                    else if (numericUpDownLimitCount.Maximum < n)
                    {
                        e.Value = (int)numericUpDownLimitCount.Maximum;
                    }
                }
                else
                {
                    e.Value = (int)numericUpDownLimitCount.Minimum;
                }
                e.ParsingApplied = true;
            }

            //効果音の音量値
            if (dgv.Columns[e.ColumnIndex].Name == "DataGridViewColumnARseVolume" &&
                e.DesiredType == typeof(int))
            {
                int n;
                if (int.TryParse(e.Value.ToString(), out n))
                {
                    if (n < trackBarVolume.Minimum)
                    {
                        e.Value = trackBarVolume.Minimum;
                    }
                    else if (trackBarVolume.Maximum < n)
                    {
                        e.Value = trackBarVolume.Maximum;
                    }
                }
                else
                {
                    e.Value = 50;
                }
                e.ParsingApplied = true;
            }
        }
        #region 右クリックメニュー
        /// <summary>
        /// Mono never shows a header cell's own menu, so a right click on the header shows it here.
        /// </summary>
        private void dataGridView_MouseUp(object sender, MouseEventArgs e)
        {
            // A right click on a column header opens that header's menu at the pointer; only the
            // two filler columns were given menus, in initialize.
            DataGridView dgv = (DataGridView)sender;
            DataGridView.HitTestInfo hit = dgv.HitTest(e.X, e.Y);
            if (e.Button == MouseButtons.Right && hit.Type == DataGridViewHitTestType.ColumnHeader && dgv.Columns[hit.ColumnIndex].HeaderCell.ContextMenuStrip != null)
            {
                dgv.Columns[hit.ColumnIndex].HeaderCell.ContextMenuStrip.Show(dgv, e.Location);
            }
        }

        /// <summary>
        /// CheckOnClick has already flipped Checked when Click is raised, so the column takes the
        /// item's new state; these items map to columns 2 to 13 in the grid's own order.
        /// </summary>
        private void ToolStripMenuItemWatchComment_Click(object sender, EventArgs e)
        {
			dataGridViewAutoReply.Columns[2].Visible = ToolStripMenuItemWatchComment.Checked;
		}

		private void ToolStripMenuItemSearchCond_Click(object sender, EventArgs e)
		{
			dataGridViewAutoReply.Columns[3].Visible = ToolStripMenuItemSearchCond.Checked;
		}

		private void ToolStripMenuItemReplyLimit_Click(object sender, EventArgs e)
		{
			dataGridViewAutoReply.Columns[4].Visible = ToolStripMenuItemReplyLimit.Checked;
		}

		private void ToolStripMenuItemLimitCount_Click(object sender, EventArgs e)
		{
			dataGridViewAutoReply.Columns[5].Visible = ToolStripMenuItemLimitCount.Checked;
		}

		private void ToolStripMenuItemCommunityFilter_Click(object sender, EventArgs e)
		{
			dataGridViewAutoReply.Columns[6].Visible = ToolStripMenuItemCommunityFilter.Checked;
		}

		private void ToolStripMenuItemTitleFilter_Click(object sender, EventArgs e)
		{
			dataGridViewAutoReply.Columns[7].Visible = ToolStripMenuItemTitleFilter.Checked;
		}

		private void ToolStripMenuItemRandom_Click(object sender, EventArgs e)
		{
			dataGridViewAutoReply.Columns[8].Visible = ToolStripMenuItemRandom.Checked;
		}

		private void ToolStripMenuItemReplyList_Click(object sender, EventArgs e)
		{
			dataGridViewAutoReply.Columns[9].Visible = ToolStripMenuItemReplyList.Checked;
		}

		private void ToolStripMenuItemSeDo_Click(object sender, EventArgs e)
		{
			dataGridViewAutoReply.Columns[10].Visible = ToolStripMenuItemSeDo.Checked;
		}

		private void ToolStripMenuItemSeFilePath_Click(object sender, EventArgs e)
		{
			dataGridViewAutoReply.Columns[11].Visible = ToolStripMenuItemSeFilePath.Checked;
		}

		private void ToolStripMenuItemSeVolume_Click(object sender, EventArgs e)
		{
			dataGridViewAutoReply.Columns[12].Visible = ToolStripMenuItemSeVolume.Checked;
		}

		private void ToolStripMenuItemSeOtherStop_Click(object sender, EventArgs e)
		{
			dataGridViewAutoReply.Columns[13].Visible = ToolStripMenuItemSeOtherStop.Checked;
		}
        #endregion

        /// <summary>
        /// Adds the current stream's community to the filter text: an empty box takes it alone;
        /// otherwise it goes in front with a slash, unless the filter already accepts this
        /// community or the result would exceed the box's MaxLength. With A/B in the box and C
        /// current, the box becomes C/A/B.
        /// </summary>
        private void buttonCommunity_Click(object sender, EventArgs e)
        {
            if (!_host.IsConnected)
            {
                return;
            }
            NicoLivePlayerStatus playerStatus = _host.GetPlayerStatus();

            // Nothing happens when the stream has no default community.
            if (!string.IsNullOrEmpty(playerStatus.Stream.DefaultCommunity))
            {
                string str = playerStatus.Stream.DefaultCommunity;
                if (string.IsNullOrEmpty(textBoxCommunity.Text))
                {
                    textBoxCommunity.Text = str;
                }
                else
                {
                    if (!ncvCommon.communityFiltering(textBoxCommunity.Text, str))
                    {
                        if (textBoxCommunity.Text.Length + str.Length + 1 <= textBoxCommunity.MaxLength)
                        {
                            textBoxCommunity.Text = textBoxCommunity.Text.Insert(0, str + "/");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same as the community button for the stream title, using the title filter's own
        /// matching.
        /// </summary>
        private void buttonTitle_Click(object sender, EventArgs e)
        {
            if (!_host.IsConnected)
            {
                return;
            }
            NicoLivePlayerStatus playerStatus = _host.GetPlayerStatus();

            if (!string.IsNullOrEmpty(playerStatus.Stream.Title))
            {
                string str = playerStatus.Stream.Title;
                if (string.IsNullOrEmpty(textBoxTitle.Text))
                {
                    textBoxTitle.Text = str;
                }
                else
                {
                    if (!ncvCommon.titleFiltering(textBoxTitle.Text, str))
                    {
                        if (textBoxTitle.Text.Length + str.Length + 1 <= textBoxTitle.MaxLength)
                        {
                            textBoxTitle.Text = textBoxTitle.Text.Insert(0, str + "/");
                        }
                    }
                }
            }
        }
    }
}
