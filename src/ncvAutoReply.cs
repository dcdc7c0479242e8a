/*
 * Implements the host's plugin interface. Setting Host creates the plugin window bound to that
 * host, and Name, Run and AutoRun all work through that window, so Host must be set before any of
 * them is used. AutoRun connects the window's handlers to the host's broadcast connect and
 * disconnect events.
 */
using System;
using System.Windows.Forms;
using Plugin;

namespace ncvAutoReply
{
    /// <summary>
    /// プラグインのメインクラス
    /// </summary>
    public class ncvAutoReply : IPlugin
    {
        /// <summary>
        /// プラグイン名
        /// </summary>
        public static string pluginName
        {
            get
            {
                return "オートリプライ";
            }
        }

        /// <summary>
        /// プラグイン バージョン
        /// </summary>
        public static string pluginVersion 
        {
            get
            {
                return "0.7.1";
            }
        }

        /// <summary>
        /// プラグイン 説明
        /// </summary>
        public static string pluginDescription
        {
            get
            {
                return "指定したコメントに反応し自動返信を行ないます。";
            }
        }

        public const String pluginSaveName = "ncvAutoReply";

        private IPluginHost _host;

        private ncvAutoReplyForm _form;

        public IPluginHost Host
        {
            set { 
                _host = value;
                // Each assignment builds a new window for the given host.
                _form = new ncvAutoReplyForm(_host);
            }
            get
            {
                return _host;
            }
        }
        public string Name
        {
            get
            {
                // While the window reports it is running, a marker is appended to the name.
                return pluginName + (_form.IsRun ? "(作動中)" : "");
            }
        }
        public string Version
        {
            get { return pluginVersion; }
        }
        public string Description
        {
            get { return pluginDescription; }
        }
        public bool IsAutoRun
        {
            get { return true; }
        }
        public void Run()
        {
            if (_form.Visible == false)
            {
                // The window is shown owned by the owner of the host's main form.
                _form.Show(Host.MainForm.Owner);
            }
            else
            {
                // An already visible window is only restored from minimized; otherwise nothing
                // changes.
                if (_form.WindowState == FormWindowState.Minimized)
                {
                    _form.WindowState = FormWindowState.Normal;
                }
            }
        }
        public void AutoRun()
        {
            /* イベントハンドラ登録 */
            Host.BroadcastConnected += new BroadcastConnectedEventHandler(_form.Host_BroadcastConnected);
            Host.BroadcastDisConnected += new BroadcastDisConnectedEventHandler(_form.Host_BroadcastDisConnected);
        }
    }
}
