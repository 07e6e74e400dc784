using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JellyBean;

namespace JellyBean.Tests
{
	/// <summary>
	/// Starts the program through its own Main on a thread of its own, and runs test code on
	/// that thread, where the windows live.
	/// </summary>
	public static class Ui
	{
		private static Form1 form;

		public static Form1 Form
		{
			get
			{
				if (form == null || form.IsDisposed)
				{
					Thread thread = new Thread(() => typeof(Form1).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
					thread.IsBackground = true;
					thread.SetApartmentState(ApartmentState.STA);
					thread.Start();
					while (Application.OpenForms.Count == 0 || !Application.OpenForms[0].IsHandleCreated)
						Thread.Sleep(50);
					form = (Form1)Application.OpenForms[0];
				}
				return form;
			}
		}

		public static T Run<T>(Func<T> f)
		{
			return (T)Form.Invoke(f);
		}

		public static void Run(Action f)
		{
			Form.Invoke(f);
		}

		/// <summary>
		/// The value of the private field name of o, or the static one of the type o when o is a
		/// Type.
		/// </summary>
		public static T Field<T>(object o, string name)
		{
			Type type = o as Type ?? o.GetType();
			return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).GetValue(o is Type ? null : o);
		}

		/// <summary>
		/// Takes every Preferences field as it is now; the returned action puts them back.
		/// </summary>
		public static Action SavePreferences()
		{
			FieldInfo[] fields = typeof(Preferences).GetFields(BindingFlags.Public | BindingFlags.Static);
			object[] values = fields.Select(f => f.GetValue(null)).ToArray();
			return () =>
			{
				for (int i = 0; i < fields.Length; i++)
					fields[i].SetValue(null, values[i]);
			};
		}

		/// <summary>
		/// Runs start on the UI thread, where it may show modal dialogs. Meanwhile each message box
		/// titled title is closed; the text of the first (Mono's field) is returned in message.
		/// </summary>
		public static T Modal<T>(Func<T> start, string title, out string message)
		{
			message = null;
			IAsyncResult shown = Form.BeginInvoke(start);
			for (int i = 0; i < 300 && !shown.IsCompleted; i++)
			{
				Thread.Sleep(100);
				string text = Run(() =>
				{
					Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Text == title);
					if (box == null)
						return null;
					FieldInfo field = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					box.Close();
					return field == null ? "" : (string)field.GetValue(box);
				});
				message = message ?? text;
			}
			if (!shown.IsCompleted)
				throw new TimeoutException("the dialog did not end");
			return (T)Form.EndInvoke(shown);
		}

		/// <summary>
		/// Runs start as Modal does, where it shows dialog modally. Once dialog shows, its button
		/// (a field name) is pressed; half a second later, if the dialog is still shown, stayedOpen
		/// is true and its cancelButton closes it. Returns only after that look.
		/// </summary>
		public static T Press<T>(Form dialog, string button, Func<T> start, string title, out string message, out bool stayedOpen)
		{
			bool open = false;
			ManualResetEvent looked = new ManualResetEvent(false);
			T result = Modal(() =>
			{
				System.Windows.Forms.Timer shown = new System.Windows.Forms.Timer { Interval = 100 };
				shown.Tick += (s, e) =>
				{
					if (!dialog.Visible)
						return;
					shown.Dispose();
					Field<Button>(dialog, button).PerformClick();
					System.Windows.Forms.Timer later = new System.Windows.Forms.Timer { Interval = 500 };
					later.Tick += (t, a) =>
					{
						later.Dispose();
						open = dialog.Visible;
						if (open)
							Field<Button>(dialog, "cancelButton").PerformClick();
						looked.Set();
					};
					later.Start();
				};
				shown.Start();
				return start();
			}, title, out message);
			looked.WaitOne();
			stayedOpen = open;
			return result;
		}

		/// <summary>
		/// Clicks the main window's menu item (a field name) that shows a dialog of type T; once it
		/// shows, edit changes its controls and Enter is pressed in it. A message box titled title
		/// is closed. If Enter leaves the dialog open, it is closed half a second later.
		/// </summary>
		public static void Enter<T>(string menuItem, Action<T> edit, string title) where T : Form
		{
			string message;
			Modal(() =>
			{
				System.Windows.Forms.Timer shown = new System.Windows.Forms.Timer { Interval = 100 };
				shown.Tick += (s, e) =>
				{
					T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
					if (dialog == null)
						return;
					shown.Dispose();
					edit(dialog);
					// The key goes where the message loop takes it: to the focused control first.
					Control focused = dialog.ActiveControl ?? dialog;
					Message key = Message.Create(focused.Handle, 0x100 /* WM_KEYDOWN */, (IntPtr)Keys.Enter, IntPtr.Zero);
					focused.PreProcessMessage(ref key);
					System.Windows.Forms.Timer later = new System.Windows.Forms.Timer { Interval = 500 };
					later.Tick += (t, a) =>
					{
						later.Dispose();
						dialog.Close();
					};
					later.Start();
				};
				shown.Start();
				Field<ToolStripMenuItem>(Form, menuItem).PerformClick();
				return 0;
			}, title, out message);
		}

		/// <summary>
		/// Lets the UI thread handle what is queued, as the message loop would between events.
		/// </summary>
		public static void Settle(int ms = 200)
		{
			Thread.Sleep(ms);
			Run(() => Application.DoEvents());
		}
	}
}
