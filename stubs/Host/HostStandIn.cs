// Stand-in for the host program (the live-stream comment viewer), which can't be had here. It
// does the host's part and no more: a plain main window, the plug-in created and started as the
// host starts it, and the broadcast played from commands typed on standard input, one a line:
//   connect <programme id> <community id> <owner: 1 or 0> <title>
//   comment <no> <user id, or - for none> <premium> <text>
//   disconnect | run | name | quit
// Owner comments that the plug-in sends are printed on standard output.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using NicoLibrary.Common;
using NicoLibrary.NicoLiveAPI;
using NicoLibrary.NicoLiveData;
using NicoLibrary.NicoLiveWatch;
using Plugin;

namespace HostStandIn
{
	public class StandInHost : IPluginHost
	{
		readonly TextWriter output;
		readonly Stopwatch elapsed = new Stopwatch();
		NicoLivePlayerStatus playerStatus;

		public StandInHost(string directoryPathAppSetting, TextWriter output)
		{
			DirectoryPathAppSetting = Path.GetFullPath(directoryPathAppSetting);
			Directory.CreateDirectory(DirectoryPathAppSetting);
			this.output = output;
			MainForm = new Form { Text = "Host stand-in", Width = 320, Height = 120 };
		}

		public Form MainForm { get; private set; }
		public bool IsConnected { get; private set; }
		public string DirectoryPathAppSetting { get; private set; }
		public IPlugin Plugin { get; private set; }

		public event BroadcastConnectedEventHandler BroadcastConnected;
		public event BroadcastDisConnectedEventHandler BroadcastDisConnected;
		public event ReceivedCommentEventHandler ReceivedComment;

		public NicoLivePlayerStatus GetPlayerStatus()
		{
			return playerStatus;
		}

		public virtual TimeSpan GetElapsedTime()
		{
			return elapsed.Elapsed;
		}

		public void SendOwnerComment(string command, string comment, string name)
		{
			output.WriteLine("owner comment: command=[{0}] comment=[{1}] name=[{2}]", command, comment, name);
			output.Flush();
		}

		/// <summary>Creates the plug-in and starts it as the host does.</summary>
		public void Start()
		{
			Plugin = new ncvAutoReply.ncvAutoReply();
			Plugin.Host = this;
			if (Plugin.IsAutoRun)
			{
				Plugin.AutoRun();
			}
			Plugin.Run();
		}

		public void Connect(string id, string community, string isOwner, string title)
		{
			playerStatus = new NicoLivePlayerStatus
			{
				Stream = new LiveStream { Id = id, DefaultCommunity = community, IsOwner = isOwner, Title = title }
			};
			IsConnected = true;
			elapsed.Restart();
			if (BroadcastConnected != null)
			{
				BroadcastConnected(this, EventArgs.Empty);
			}
		}

		public void Disconnect()
		{
			IsConnected = false;
			elapsed.Stop();
			if (BroadcastDisConnected != null)
			{
				BroadcastDisConnected(this, EventArgs.Empty);
			}
		}

		public void Receive(params LiveCommentData[] comments)
		{
			if (ReceivedComment != null)
			{
				ReceivedComment(this, new ReceivedCommentEventArgs { CommentDataList = new List<LiveCommentData>(comments) });
			}
		}

		/// <summary>Carries out one typed command; false after quit.</summary>
		public bool Execute(string line)
		{
			string[] word = line.Trim().Split(new[] { ' ' }, 5, StringSplitOptions.RemoveEmptyEntries);
			if (word.Length == 0)
			{
				return true;
			}
			switch (word[0])
			{
				case "connect":
					if (word.Length < 4)
					{
						break;
					}
					Connect(word[1], word[2], word[3], word.Length > 4 ? word[4] : "");
					return true;
				case "comment":
					int premium;
					if (word.Length < 5 || !int.TryParse(word[3], out premium))
					{
						break;
					}
					Receive(new LiveCommentData { No = word[1], UserId = word[2] == "-" ? "" : word[2], Premium = premium, Comment = word[4] });
					return true;
				case "disconnect":
					Disconnect();
					return true;
				case "run":
					Plugin.Run();
					return true;
				case "name":
					output.WriteLine(Plugin.Name);
					output.Flush();
					return true;
				case "quit":
					return false;
			}
			output.WriteLine("unknown command: " + line);
			output.Flush();
			return true;
		}
	}

	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			var host = new StandInHost(args.Length > 0 ? args[0] : "appdata", Console.Out);
			host.MainForm.Shown += delegate
			{
				host.Start();
				var reader = new System.Threading.Thread(() =>
				{
					string line;
					bool going = true;
					while (going && (line = Console.ReadLine()) != null)
					{
						going = (bool)host.MainForm.Invoke(new Func<string, bool>(host.Execute), line);
					}
					host.MainForm.BeginInvoke(new Action(Application.Exit));
				});
				reader.IsBackground = true;
				reader.Start();
			};
			Application.Run(host.MainForm);
		}
	}
}
