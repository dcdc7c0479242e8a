using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using HostStandIn;
using NicoLibrary.NicoLiveData;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ncvAutoReply.Tests
{
	/// <summary>Runs test code on one long-lived Windows Forms thread, as the host's window thread.</summary>
	static class Ui
	{
		static Form marshal;

		[DllImport("libX11.so.6")]
		static extern IntPtr XOpenDisplay(IntPtr name);

		[DllImport("libX11.so.6")]
		static extern int XCloseDisplay(IntPtr display);

		/// <summary>
		/// Waits until the X server takes a connection before Mono's first window is made: without
		/// it, now and then one run in a dozen failed with "Could not open display".
		/// </summary>
		static void WaitForDisplay()
		{
			for (int tries = 0; tries < 100; tries++)
			{
				IntPtr display = XOpenDisplay(IntPtr.Zero);
				if (display != IntPtr.Zero)
				{
					XCloseDisplay(display);
					return;
				}
				Thread.Sleep(100);
			}
		}

		public static void Run(Action action)
		{
			if (marshal == null)
			{
				WaitForDisplay();
				var ready = new ManualResetEvent(false);
				Exception failed = null;
				var thread = new Thread(() =>
				{
					try
					{
						var form = new Form();
						var handle = form.Handle;
						marshal = form;
					}
					catch (Exception e)
					{
						failed = e;
					}
					ready.Set();
					if (failed == null)
					{
						Application.Run();
					}
				});
				thread.IsBackground = true;
				thread.SetApartmentState(ApartmentState.STA);
				thread.Start();
				ready.WaitOne();
				if (failed != null)
				{
					throw new InvalidOperationException("The window thread did not start", failed);
				}
			}
			Exception error = null;
			marshal.Invoke(new Action(() =>
			{
				try { action(); }
				catch (Exception e) { error = e; }
			}));
			if (error != null)
			{
				ExceptionDispatchInfo.Capture(error).Throw();
			}
		}
	}

	class ClockedHost : StandInHost
	{
		readonly TimeSpan elapsed;

		public ClockedHost(string folder, TextWriter output, TimeSpan elapsed) : base(folder, output)
		{
			this.elapsed = elapsed;
		}

		public override TimeSpan GetElapsedTime()
		{
			return elapsed;
		}
	}

	/// <summary>The plug-in started in the host stand-in on a folder of its own; call on the Ui thread.</summary>
	class Started
	{
		public readonly StringWriter Output = new StringWriter();
		public readonly StandInHost Host;
		public readonly ncvAutoReplyForm Form;

		/// <summary>With elapsed, the host's clock stands still at that time since connect.</summary>
		public Started(string folder = null, TimeSpan? elapsed = null)
		{
			folder = folder ?? NewFolder();
			Host = elapsed == null ? new StandInHost(folder, Output) : new ClockedHost(folder, Output, elapsed.Value);
			Host.Start();
			Form = (ncvAutoReplyForm)typeof(ncvAutoReply).GetField("_form", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Host.Plugin);
			Application.DoEvents();
		}

		public static string NewFolder()
		{
			string folder = Path.Combine(Path.GetTempPath(), "ncvAutoReplyTests", Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			return folder;
		}

		public string Db
		{
			get { return Path.Combine(Host.DirectoryPathAppSetting, "sereneConfig.db"); }
		}

		public T Get<T>(string name) where T : Control
		{
			return (T)Form.Controls.Find(name, true)[0];
		}

		public T Field<T>(string name)
		{
			return (T)typeof(ncvAutoReplyForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
		}

		public void Click(string button)
		{
			Get<Button>(button).PerformClick();
			Application.DoEvents();
		}

		public void Type(string textBox, string text)
		{
			Get<TextBox>(textBox).Text = text;
		}

		/// <summary>Adds a rule through the panel, as 追加, the reply list's 追加 and 確定 do.</summary>
		public void AddRule(string watchText, params string[] replies)
		{
			Click("buttonAdd");
			Type("textBoxWatch", watchText);
			foreach (string reply in replies)
			{
				Type("textBoxComment", reply);
				Click("buttonConfigAdd");
			}
			Click("buttonEditAdd");
		}

		public void Select(DataGridView grid, int row)
		{
			grid.ClearSelection();
			grid.Rows[row].Selected = true;
			Application.DoEvents();
		}

		public string Status
		{
			get { return Field<ToolStripStatusLabel>("toolStripStatusLabelncvStatus").Text; }
		}

		public DataGridView Rules
		{
			get { return Get<DataGridView>("dataGridViewAutoReply"); }
		}

		/// <summary>Stores an enabled rule and its replies, to be loaded by the next start.</summary>
		public void Rule(int id, string watchText, int searchCond, params string[] replies)
		{
			Sql("insert into ncvautoreply(id_no, order_no, reply_on, watch_text, search_cond, reply_limit, limit_count, community_text, title_text, random_post, se_do, se_file_path, se_volume, se_other_stop) values(@p0, @p0, 1, @p1, @p2, 0, 1, '', '', 0, 0, '', 50, 0)", id, watchText, searchCond);
			for (int i = 0; i < replies.Length; i++)
			{
				Sql("insert into ncvautoreply_reply(ncvautoreply_id_no, order_no, owner_name_post, owner_name, command_text, comment_text) values(@p0, @p1, 0, '', '', @p2)", id, i + 1, replies[i]);
			}
		}

		/// <summary>The plug-in started again on the same folder.</summary>
		public Started Restart(TimeSpan? elapsed = null)
		{
			return new Started(Host.DirectoryPathAppSetting, elapsed);
		}

		/// <summary>One comment arrives from the host.</summary>
		public void Say(int no, string userId, string text, int premium = 0)
		{
			Host.Receive(new LiveCommentData { No = no.ToString(), UserId = userId, Comment = text, Premium = premium });
		}

		/// <summary>The owner comments printed since the last call.</summary>
		public string[] Posted()
		{
			string[] lines = Output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
			Output.GetStringBuilder().Clear();
			return lines;
		}

		/// <summary>Runs SQL on the plug-in's file, values as parameters @p0, @p1, ...</summary>
		public object Sql(string sql, params object[] values)
		{
			using (var cn = new SQLiteConnection("Data Source=" + Db))
			using (var cmd = cn.CreateCommand())
			{
				cn.Open();
				cmd.CommandText = sql;
				for (int i = 0; i < values.Length; i++)
				{
					cmd.Parameters.AddWithValue("p" + i, values[i]);
				}
				return cmd.ExecuteScalar();
			}
		}
	}
}
