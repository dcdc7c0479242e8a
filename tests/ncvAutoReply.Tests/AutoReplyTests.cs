/*
 * Drives the plug-in through the host object: rules are written with Started, a restarted instance
 * is connected and started, comments are fed in with Say, and Posted is compared with Owner lines.
 * The cases cover start refusals, search conditions, system tokens, skipped comments, limits, tags
 * and random picks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using NicoLibrary.NicoLiveData;
using Xunit;

namespace ncvAutoReply.Tests
{
	public class AutoReplyTests
	{
		/// <summary>
		/// Rebuilds the line that StandInHost.SendOwnerComment writes, so Posted entries compare by
		/// equality; the empty command and name defaults are what a reply without them produces.
		/// </summary>
		static string Owner(string comment, string command = "", string name = "")
		{
			return string.Format("owner comment: command=[{0}] comment=[{1}] name=[{2}]", command, comment, name);
		}

		/// <summary>Stores the rules, then starts the plug-in on them, connected as the broadcaster and replying.</summary>
		static Started Replying(Action<Started> rules, TimeSpan? elapsed = null)
		{
			var first = new Started();
			rules(first);
			// The restarted instance reads the rules written on the first one; asserting the
			// status rules out a refused start as the cause of later empty postings.
			var p = first.Restart(elapsed);
			p.Host.Connect("lv1", "co1", "1", "title");
			p.Click("buttonStart");
			Assert.Equal("オートリプライを開始しました", p.Status);
			return p;
		}

		[Fact]
		public void StartIsRefusedUntilConnectedAsOwnerWithAQualifyingRule()
		{
			Ui.Run(() =>
			{
				var first = new Started();
				// Each of these four rules misses one condition: blank watch text, a community
				// filter of co9/!co1 that does not admit co1, a title filter of news, and a sound
				// file path that does not exist.
				first.Rule(1, " ", 0, "blank");
				first.Rule(2, "a", 0, "other community");
				first.Sql("update ncvautoreply set community_text = @p0 where id_no = @p1", "co9/!co1", 2);
				first.Rule(3, "b", 0, "other title");
				first.Sql("update ncvautoreply set title_text = @p0 where id_no = @p1", "news", 3);
				first.Rule(4, "c", 0);
				first.Sql("update ncvautoreply set se_do = 1, se_file_path = @p0 where id_no = @p1", "/no/such/file.mp3", 4);
				var p = first.Restart();

				p.Click("buttonStart");
				Assert.Equal("生放送に接続してないよ", p.Status);
				p.Host.Connect("lv1", "co1", "0", "my title");
				p.Click("buttonStart");
				Assert.Equal("生放送主でないと開始できないよ", p.Status);
				p.Host.Connect("lv1", "co1", "1", "my title");
				p.Click("buttonStart");
				Assert.Equal("条件に合う設定がありません", p.Status);
				Assert.Equal("オートリプライ", p.Host.Plugin.Name);
				Assert.Equal(4, p.Rules.Rows.Count);

				p.Rule(5, "d", 0, "ok");
				p = p.Restart();
				p.Host.Connect("lv1", "co1", "1", "my title");
				p.Click("buttonStart");
				Assert.Equal("オートリプライを開始しました", p.Status);
				// While running, the name gains its suffix and the grid shows only the rule in
				// use; stopping restores all five rows, and a matching comment then gets no reply.
				Assert.Equal("オートリプライ(作動中)", p.Host.Plugin.Name);
				Assert.Equal(1, p.Rules.Rows.Count);
				p.Click("buttonStop");
				Assert.Equal("オートリプライ", p.Host.Plugin.Name);
				Assert.Equal(5, p.Rules.Rows.Count);
				p.Say(1, "u1", "d");
				Assert.Empty(p.Posted());
			});
		}

		[Fact]
		public void StartOnConnectStartsWithTheBroadcastAndDisconnectStops()
		{
			Ui.Run(() =>
			{
				var first = new Started();
				first.Rule(1, "hello", 0, "hi");
				var p = first.Restart();
				p.Get<System.Windows.Forms.CheckBox>("checkBoxAlways").Checked = true;
				p.Host.Connect("lv1", "co1", "1", "title");
				Assert.Equal("オートリプライ(作動中)", p.Host.Plugin.Name);
				p.Say(1, "u1", "hello");
				Assert.Equal(new[] { Owner("hi") }, p.Posted());
				p.Host.Disconnect();
				Assert.Equal("オートリプライ", p.Host.Plugin.Name);
			});
		}

		[Fact]
		public void EachSearchConditionMatchesItsOwnWay()
		{
			Ui.Run(() =>
			{
				var p = Replying(r =>
				{
					r.Rule(1, "exact", 0, "r0");
					r.Rule(2, "mid", 1, "r1");
					r.Rule(3, "head", 2, "r2");
					r.Rule(4, "tail", 3, "r3");
					r.Rule(5, @"(\d+)x", 4, "r4 %0 %1 %2");
				});
				// Exact needs the whole text (2, not 1); mid matches anywhere, head only at the
				// start (4, not 5), tail only at the end (6, not 7). In 8, (\d+)x finds 12x and
				// 45x but not '3 x', so %2 is empty and leaves a trailing space; 9 matches none.
				p.Say(1, "u1", "exact!");
				p.Say(2, "u1", "exact");
				p.Say(3, "u2", "a mid b");
				p.Say(4, "u3", "heading");
				p.Say(5, "u4", "a head");
				p.Say(6, "u5", "cocktail");
				p.Say(7, "u6", "tail end");
				p.Say(8, "u7", "12x and 3 x 45x");
				p.Say(9, "u8", "invalid [");

				Assert.Equal(new[] { Owner("r0"), Owner("r1"), Owner("r2"), Owner("r3"), Owner("r4 12x 45x ") }, p.Posted());
				Assert.Equal("8: r4 12x 45x ", p.Status);
			});
		}

		[Fact]
		public void TokensAnswerOnlyTheirSystemComments()
		{
			Ui.Run(() =>
			{
				var p = Replying(r =>
				{
					r.Rule(1, "%PR", 0, "pr");
					r.Rule(2, "%CN", 0, "cn");
					r.Rule(3, "%CA", 0, "ca");
					r.Rule(4, "%CL", 0, "cl");
					r.Rule(5, "%NG", 0, "ng");
				});
				const string system = "900000000";
				// The tokens answer comments from this id with premium 3, not the same advert text
				// from u1; of the two NG word comments, which differ only in user id, just one is
				// answered.
				p.Say(1, "u1", "【広告設定されました】 by u1");
				p.Say(2, system, "【広告設定されました】 by u1", 3);
				p.Say(3, system, "/telop show まもなくニコ生クルーズ", 3);
				p.Say(4, system, "/telop show ＊＊＊ ニコ生クルーズが到着しました ＊＊＊", 3);
				p.Say(5, system, "/telop perm ニコ生クルーズが去って行きました", 3);
				p.Say(6, "u2", "NG word");
				p.Say(7, "", "NG word");

				Assert.Equal(new[] { Owner("pr"), Owner("cn"), Owner("ca"), Owner("cl"), Owner("ng") }, p.Posted());
			});
		}

		[Fact]
		public void OperatorCommentsOldNumbersAndLargeBatchesAreSkipped()
		{
			Ui.Run(() =>
			{
				var p = Replying(r => r.Rule(1, "hi", 0, "%N"));
				// The premium 3 comment is skipped, yet its number 10 counts as seen: u2's 10 gets
				// nothing, u3's 11 gets %N as 11, and the repeated 11 and the older 5 are skipped.
				p.Say(10, "u1", "hi", 3);
				p.Say(10, "u2", "hi");
				p.Say(11, "u3", "hi");
				p.Say(11, "u4", "hi");
				p.Say(5, "u5", "hi");
				Assert.Equal(new[] { Owner("11") }, p.Posted());

				var batch = Enumerable.Range(20, 17).Select(n => new LiveCommentData { No = n.ToString(), UserId = "u" + n, Comment = "hi" }).ToArray();
				// Seventeen comments in one batch get no reply and leave their numbers unseen,
				// since the first sixteen of them, sent again, are all answered.
				p.Host.Receive(batch);
				Assert.Empty(p.Posted());
				p.Host.Receive(batch.Take(16).ToArray());
				Assert.Equal(16, p.Posted().Length);
			});
		}

		[Fact]
		public void ReplyLimitCountsEachViewerApart()
		{
			Ui.Run(() =>
			{
				var p = Replying(r =>
				{
					r.Rule(1, "hi", 0, "hello");
					// With a limit of two per viewer, u1 gets two replies from three comments and
					// u2 gets one.
					r.Sql("update ncvautoreply set reply_limit = 1, limit_count = @p0", 2);
				});
				for (int n = 1; n <= 3; n++)
				{
					p.Say(n, "u1", "hi");
				}
				p.Say(4, "u2", "hi");
				Assert.Equal(3, p.Posted().Length);
			});
		}

		[Fact]
		public void TagsAreExpandedWithTheElapsedTime()
		{
			Ui.Run(() =>
			{
				Action<Started> rules = r =>
				{
					r.Rule(1, @"\d+", 4, "%0 %1 %2|%P|%R|%N|%%N|%D %T");
					r.Sql("update ncvautoreply_reply set owner_name_post = 1, owner_name = @p0, command_text = @p1", " bot ", " red ");
				};
				// 0:45:09.2 shows as 0:45:10 and %R as 14:50, the rest of 60:00; the owner name
				// and command are trimmed, %%N stays a literal %N, and %D %T give date and time.
				var p = Replying(rules, new TimeSpan(0, 45, 9) + TimeSpan.FromMilliseconds(200));
				p.Say(1, "u1", "a 1 b 2 3");
				var posted = p.Posted().Single();
				Assert.Matches(new Regex(@"^owner comment: command=\[red\] comment=\[1 2 3\|0:45:10\|14:50\|1\|%N\|\d{4}/\d{2}/\d{2} \d{2}:\d{2}:\d{2}\] name=\[bot\]$"), posted);

				// Past an hour %R shows 00:00; a single match leaves %1 and %2 empty, hence two
				// spaces after 7.
				p = Replying(rules, new TimeSpan(25, 30, 0));
				p.Say(1, "u1", "7");
				Assert.Matches(new Regex(@"comment=\[7  \|25:30:00\|00:00\|1\|"), p.Posted().Single());
			});
		}

		[Fact]
		public void SeveralRepliesArePickedAtRandomOnlyWhenRandomIsSet()
		{
			Ui.Run(() =>
			{
				var p = Replying(r => r.Rule(1, "hi", 0, "a", "b", "c"));
				for (int n = 1; n <= 5; n++)
				{
					p.Say(n, "u" + n, "hi");
				}
				// Without random_post every viewer gets the first reply.
				Assert.Equal(Enumerable.Repeat(Owner("a"), 5), p.Posted());

				p = Replying(r =>
				{
					r.Rule(1, "hi", 0, "a", "b", "c");
					r.Sql("update ncvautoreply set random_post = 1");
				});
				var seen = new HashSet<string>();
				for (int n = 1; n <= 60; n++)
				{
					p.Say(n, "u" + n, "hi");
					System.Threading.Thread.Sleep(1);
					seen.UnionWith(p.Posted());
				}
				// With random_post set, sixty replies use more than one text, and all of them come
				// from a, b and c.
				Assert.True(seen.Count > 1);
				Assert.Subset(new HashSet<string> { Owner("a"), Owner("b"), Owner("c") }, seen);
			});
		}
	}
}
