using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using HostStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ncvAutoReply.Tests
{
	/// <summary>Runs test code on one long-lived Windows Forms thread, as the host's window thread.</summary>
	static class Ui
	{
		static Form marshal;

		public static void Run(Action action)
		{
			if (marshal == null)
			{
				var ready = new ManualResetEvent(false);
				var thread = new Thread(() =>
				{
					marshal = new Form();
					var handle = marshal.Handle;
					ready.Set();
					Application.Run();
				});
				thread.IsBackground = true;
				thread.SetApartmentState(ApartmentState.STA);
				thread.Start();
				ready.WaitOne();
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

	/// <summary>The plug-in started in the host stand-in on a folder of its own; call on the Ui thread.</summary>
	class Started
	{
		public readonly StringWriter Output = new StringWriter();
		public readonly StandInHost Host;
		public readonly ncvAutoReplyForm Form;

		public Started(string folder = null, StandInHost host = null)
		{
			Host = host ?? new StandInHost(folder ?? NewFolder(), Output);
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
