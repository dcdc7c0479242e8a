/*
 * Tests the sound-effect calls, and the rules and panel that drive them, by capturing the
 * process's standard error while each action runs. Device swaps descriptor 2 for a temporary file,
 * restores it afterwards and keeps only the device lines. Each test can then assert the exact
 * order of play and close commands with their stream names and volumes. Streams are named by a
 * three-digit number, as 7 gives 007, and a volume appears multiplied by ten.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace ncvAutoReply.Tests
{
	public class SoundTests
	{
		[DllImport("libc", SetLastError = true)]
		static extern int dup(int fd);

		[DllImport("libc", SetLastError = true)]
		static extern int dup2(int fd, int fd2);

		[DllImport("libc", SetLastError = true)]
		static extern int open(string path, int flags, int mode);

		[DllImport("libc", SetLastError = true)]
		static extern int close(int fd);

		/// <summary>The lines that the device stand-in prints on standard error while the action runs.</summary>
		static string[] Device(Action action)
		{
			// The device is shared by the whole process: streams left open by other tests are closed first.
			ncvCommon.stopAllSE(16);
			string file = Path.GetTempFileName();
			// Keeps a copy of the current standard error so it can be put back after the action.
			int saved = dup(2);
			// Opens the temporary file for writing; the descriptor is copied over 2 and then
			// closed, leaving standard error itself pointing at the file.
			int fd = open(file, 1 | 0x400, 0);
			dup2(fd, 2);
			close(fd);
			try
			{
				action();
			}
			finally
			{
				// Restored in finally so that a failing assertion inside the action does not leave
				// later output going to the file.
				dup2(saved, 2);
				close(saved);
			}
			// Keeps device lines only and drops the seven-character prefix, so "winmm: play x"
			// becomes "play x".
			return File.ReadAllLines(file).Where(l => l.StartsWith("winmm: ")).Select(l => l.Substring(7)).ToArray();
		}

		static string Sound(string name)
		{
			string path = Path.Combine(Started.NewFolder(), name);
			// Three bytes are enough here: the calls under test need the file to exist, not to
			// hold real audio.
			File.WriteAllBytes(path, new byte[] { 1, 2, 3 });
			return path;
		}

		[Fact]
		public void PlayThenStopOpensAndClosesTheStreamAtItsVolume()
		{
			string a = Sound("a.mp3");
			var lines = Device(() =>
			{
				Assert.True(ncvCommon.playSE(7, 30, a));
				Assert.Equal("", ncvCommon.errorSE);
				// 150 is out of range: the close below reports 1000, so the value is capped at 100
				// before the tenfold scale; likewise -5 plays at 0.
				Assert.True(ncvCommon.volumeSE(7, 150));
				Assert.True(ncvCommon.stopSE(7));
				Assert.True(ncvCommon.playSE(7, -5, a));
				Assert.True(ncvCommon.stopAllSE(7));
			});
			Assert.Equal(new[]
			{
				"play ncvAutoReplySound007 \"" + a + "\" volume 300",
				"close ncvAutoReplySound007 \"" + a + "\" volume 1000",
				"play ncvAutoReplySound007 \"" + a + "\" volume 0",
				"close ncvAutoReplySound007 \"" + a + "\" volume 0",
			}, lines);
		}

		[Fact]
		public void MissingFileFailedOpenAndUnopenedStreamsAreReported()
		{
			// Neither failed play writes a device line: the missing path gives one message, and a
			// file name containing a quote gives the other.
			var lines = Device(() =>
			{
				Assert.False(ncvCommon.playSE(1, 50, "/no/such/file.mp3"));
				Assert.Equal("効果音ファイルがないよ", ncvCommon.errorSE);
				Assert.False(ncvCommon.playSE(1, 50, Sound("quote\"d.mp3")));
				Assert.Equal("効果音の再生が失敗したよ", ncvCommon.errorSE);
				// Stopping or setting the volume of a stream that was never opened still returns
				// true and leaves errorSE empty.
				Assert.True(ncvCommon.stopSE(2));
				Assert.True(ncvCommon.volumeSE(2, 50));
				Assert.Equal("", ncvCommon.errorSE);
			});
			Assert.Empty(lines);
		}

		[Fact]
		public void FiringRulesPlayTheirSoundsAndTheOtherStopRuleStopsTheRest()
		{
			string a = Sound("a.mp3"), b = Sound("b.wav");
			Started p = null;
			var lines = Device(() => Ui.Run(() =>
			{
				var first = new Started();
				first.Rule(1, "a", 0);
				first.Rule(2, "b", 0, "bee");
				// Rule 1 plays a.mp3 at 40, shown as 400; rule 2 plays b.wav at the default 50
				// with other-stop on and posts the reply "bee".
				first.Sql("update ncvautoreply set se_do = 1, se_file_path = @p0, se_volume = @p1 where id_no = @p2", a, 40, 1);
				first.Sql("update ncvautoreply set se_do = 1, se_file_path = @p0, se_other_stop = 1 where id_no = @p1", b, 2);
				p = first.Restart();
				p.Host.Connect("lv1", "co1", "1", "title");
				p.Click("buttonStart");
				p.Say(1, "u1", "a");
				p.Say(2, "u2", "b");
				p.Say(3, "u3", "a");
				p.Say(4, "u4", "b");
				p.Click("buttonStop");
			}));
			// Trace: comment 2 closes stream 001 before playing 002; comment 3 plays 001 beside
			// the still-open 002; comment 4 closes both, its own included, then plays 002 again.
			// Stopping adds no close line.
			Assert.Equal(new[]
			{
				"play ncvAutoReplySound001 \"" + a + "\" volume 400",
				"close ncvAutoReplySound001 \"" + a + "\" volume 400",
				"play ncvAutoReplySound002 \"" + b + "\" volume 500",
				"play ncvAutoReplySound001 \"" + a + "\" volume 400",
				"close ncvAutoReplySound001 \"" + a + "\" volume 400",
				"close ncvAutoReplySound002 \"" + b + "\" volume 500",
				"play ncvAutoReplySound002 \"" + b + "\" volume 500",
			}, lines);
			Assert.Equal(new[] { "owner comment: command=[] comment=[bee] name=[]", "owner comment: command=[] comment=[bee] name=[]" }, p.Posted());
		}

		[Fact]
		public void PanelPlayVolumeAndStopActOnTheSelectedRulesStream()
		{
			string a = Sound("a.mp3");
			Started p = null;
			var lines = Device(() => Ui.Run(() =>
			{
				p = new Started();
				p.AddRule("x", "y");
				p.AddRule("z", "w");
				// Row 1 is the second rule added, whose stream is numbered 002.
				p.Select(p.Rules, 1);
				p.Click("buttonEdit");
				p.Get<CheckBox>("checkBoxSE").Checked = true;
				p.Type("textBoxFile", a);
				p.Click("buttonPlaySE");
				var volume = p.Get<TrackBar>("trackBarVolume");
				volume.Value = 80;
				// Setting Value does not raise Scroll, so OnScroll is called through reflection;
				// the new volume shows only in the close line, as 800.
				typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(volume, new object[] { EventArgs.Empty });
				p.Click("buttonStopSE");
				p.Type("textBoxFile", a + ".gone");
				// The missing file writes no device line and puts the missing-file message in the
				// status bar.
				p.Click("buttonPlaySE");
			}));
			Assert.Equal(new[]
			{
				"play ncvAutoReplySound002 \"" + a + "\" volume 500",
				"close ncvAutoReplySound002 \"" + a + "\" volume 800",
			}, lines);
			Assert.Equal("効果音ファイルがないよ", p.Status);
		}

		[Fact]
		public void ARuleWithOnlyASoundStartsWhenItsFileExists()
		{
			Ui.Run(() =>
			{
				var first = new Started();
				first.Rule(1, "a", 0);
				// The rule has a sound but no replies; with its file present, starting still
				// reports the start message.
				first.Sql("update ncvautoreply set se_do = 1, se_file_path = @p0", Sound("a.mp3"));
				var p = first.Restart();
				p.Host.Connect("lv1", "co1", "1", "title");
				p.Click("buttonStart");
				Assert.Equal("オートリプライを開始しました", p.Status);
			});
		}
	}
}
