// Stand-in for the host program's plug-in interface library, which can't be had here. It holds
// only the types and members that the plug-in uses, written from the plug-in's own calls; the
// namespaces are the ones its using lines name.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NicoLibrary.Common;
using NicoLibrary.NicoLiveAPI;
using NicoLibrary.NicoLiveData;
using NicoLibrary.NicoLiveWatch;

namespace Plugin
{
	/// <summary>The plug-in as the host sees it.</summary>
	public interface IPlugin
	{
		IPluginHost Host { get; set; }
		string Name { get; }
		string Version { get; }
		string Description { get; }
		bool IsAutoRun { get; }
		void Run();
		void AutoRun();
	}

	/// <summary>The host as the plug-in sees it.</summary>
	public interface IPluginHost
	{
		Form MainForm { get; }
		bool IsConnected { get; }
		string DirectoryPathAppSetting { get; }
		NicoLivePlayerStatus GetPlayerStatus();
		TimeSpan GetElapsedTime();
		void SendOwnerComment(string command, string comment, string name);
		event BroadcastConnectedEventHandler BroadcastConnected;
		event BroadcastDisConnectedEventHandler BroadcastDisConnected;
		event ReceivedCommentEventHandler ReceivedComment;
	}

	public delegate void BroadcastConnectedEventHandler(object sender, EventArgs e);
	public delegate void BroadcastDisConnectedEventHandler(object sender, EventArgs e);
	public delegate void ReceivedCommentEventHandler(object sender, ReceivedCommentEventArgs e);
}

namespace NicoLibrary.NicoLiveWatch
{
	/// <summary>The comments that arrived together.</summary>
	public class ReceivedCommentEventArgs : EventArgs
	{
		public List<LiveCommentData> CommentDataList { get; set; }
	}
}

namespace NicoLibrary.NicoLiveData
{
	/// <summary>One viewer's comment.</summary>
	public class LiveCommentData
	{
		public string No { get; set; }
		public string Comment { get; set; }
		public string UserId { get; set; }
		public int Premium { get; set; }
	}
}

namespace NicoLibrary.NicoLiveAPI
{
	/// <summary>The connected programme's status.</summary>
	public class NicoLivePlayerStatus
	{
		public LiveStream Stream { get; set; }
	}
}

namespace NicoLibrary.Common
{
	/// <summary>The connected programme: its id, title, community and whether the user owns it.</summary>
	public class LiveStream
	{
		public string Id { get; set; }
		public string Title { get; set; }
		public string DefaultCommunity { get; set; }
		public string IsOwner { get; set; }
	}
}
