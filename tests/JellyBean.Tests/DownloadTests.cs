using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using JellyBean;
using Xunit;

namespace JellyBean.Tests
{
	/// <summary>
	/// Download and verify through the real DevicePort and the device stand-in (stubs/board.sh).
	/// </summary>
	[Collection("ui")]
	public unsafe class DownloadTests
	{
		private const ushort Words = 20;
		private static readonly string Log = Environment.GetEnvironmentVariable("BOARD_LOG") ?? "/tmp/jellybean-board.log";
		private static readonly string PidFile = Environment.GetEnvironmentVariable("BOARD_PID") ?? "/tmp/jellybean-board.pid";

		private static void sh(string command)
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "stubs", "board.sh")))
				dir = Path.GetDirectoryName(dir.TrimEnd('/'));
			ProcessStartInfo info = new ProcessStartInfo("bash", "-s") { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardInput = true };
			using (Process p = Process.Start(info))
			{
				p.StandardInput.WriteLine(command);
				p.StandardInput.Close();
				p.WaitForExit();
			}
		}

		/// <summary>
		/// Runs test with the stand-in (or, silent, a port that never answers) at /dev/ttyUSB0 and
		/// leaves the stand-in as it was found; the port is closed before and after.
		/// </summary>
		private static void with_board(bool silent, Action test)
		{
			bool was = File.Exists(PidFile);
			Ui.Run(() => DevicePort.Close());
			if (silent)
				sh("stubs/board.sh stop; (socat pty,raw,echo=0,link=/dev/ttyUSB0 EXEC:\"sleep 60\" </dev/null >/dev/null 2>&1 & echo $! >/tmp/jb-silent.pid); for i in $(seq 50); do [ -e /dev/ttyUSB0 ] && break; sleep 0.1; done");
			else if (!was)
				sh("stubs/board.sh");
			try
			{
				test();
			}
			finally
			{
				Ui.Run(() => DevicePort.Close());
				if (silent)
					sh("kill $(cat /tmp/jb-silent.pid); rm -f /tmp/jb-silent.pid; for i in $(seq 50); do [ -e /dev/ttyUSB0 ] || break; sleep 0.1; done");
				if (was == silent)
					sh(was ? "stubs/board.sh" : "stubs/board.sh stop");
			}
		}

		/// <summary>
		/// Shows the dialog for the words at 0x0800 and returns its result; a message box it
		/// raises is closed and its text (Mono's field) returned in message.
		/// </summary>
		private static DialogResult run(Program.OP op, out string message)
		{
			message = null;
			IAsyncResult shown = Ui.Form.BeginInvoke((Func<DialogResult>)(() =>
			{
				if (!DevicePort.Open(true))
					return DialogResult.Abort;
				using (Program dialog = new Program(op, 0x0800, Words))
					return dialog.ShowDialog(Ui.Form);
			}));
			for (int i = 0; i < 300 && !shown.IsCompleted; i++)
			{
				Thread.Sleep(100);
				string text = Ui.Run(() =>
				{
					Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is Form1) && !(f is Program) && f.Text.EndsWith(" Memory"));
					if (box == null)
						return null;
					FieldInfo field = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					box.Close();
					return field == null ? "" : (string)field.GetValue(box);
				});
				message = message ?? text;
			}
			Assert.True(shown.IsCompleted, "the dialog did not end");
			return (DialogResult)Ui.Form.EndInvoke(shown);
		}

		private static DialogResult run(Program.OP op)
		{
			string message;
			DialogResult result = run(op, out message);
			Assert.Null(message);
			return result;
		}

		private static string log_since(long start)
		{
			using (FileStream s = new FileStream(Log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				s.Seek(Math.Min(start, s.Length), SeekOrigin.Begin);
				return new StreamReader(s).ReadToEnd();
			}
		}

		private static void fill_image()
		{
			if (Compiler.image == null)
				Compiler.image = (byte*)Marshal.AllocHGlobal(16384);
			for (int w = 0; w < Words; w++)
			{
				Compiler.image[(0x0800 + w) * 2] = (byte)(0x41 + w);
				Compiler.image[(0x0800 + w) * 2 + 1] = 0x34;
			}
		}

		[Fact]
		public void DownloadThenVerifySucceed()
		{
			fill_image();
			with_board(false, () =>
			{
				long start = new FileInfo(Log).Length;
				Assert.Equal(DialogResult.OK, run(Program.OP.DOWNLOAD));
				Assert.Equal(DialogResult.OK, run(Program.OP.VERIFY));
				string log = log_since(start);
				Assert.Contains("ERASE_USER\nSET_PROG 0x0800 32 bytes\nSET_PROG 0x0810 8 bytes\nSET_CONFIG", log);
				Assert.Contains("GET_PROG 0x0800 32 bytes\nGET_PROG 0x0810 8 bytes\nGET_CONFIG", log);
			});
		}

		[Fact]
		public void VerifyMismatchNamesTheAddress()
		{
			fill_image();
			with_board(false, () =>
			{
				string message;
				Assert.Equal(DialogResult.OK, run(Program.OP.DOWNLOAD));
				Compiler.image[0x0805 * 2 + 1] ^= 0x01;
				try
				{
					Assert.Equal(DialogResult.No, run(Program.OP.VERIFY, out message));
				}
				finally
				{
					Compiler.image[0x0805 * 2 + 1] ^= 0x01;
				}
				Assert.Equal("Verify error at address 0x0805", message);
			});
		}

		[Fact]
		public void SilentPortTimesOut()
		{
			fill_image();
			with_board(true, () =>
			{
				string message;
				Assert.Equal(DialogResult.No, run(Program.OP.DOWNLOAD, out message));
				Assert.Equal("Connection timeout", message);
			});
		}

		[Fact]
		public void PicOptionsAndIdReachTheBoard()
		{
			bool master = Preferences.MasterClear, high = Preferences.HighPower, status = Preferences.USBStatus, autorun = Preferences.AutoRun;
			string id = Preferences.ID;
			fill_image();
			with_board(false, () =>
			{
				try
				{
					Preferences.MasterClear = false;
					Preferences.HighPower = true;
					Preferences.USBStatus = true;
					Preferences.ID = "12AB5";
					Preferences.AutoRun = true;
					long start = new FileInfo(Log).Length;
					Assert.Equal(DialogResult.OK, run(Program.OP.DOWNLOAD));
					Assert.Equal(DialogResult.OK, run(Program.OP.VERIFY));
					string log = log_since(start);
					Assert.Contains("SET_CONFIG 0x06\nSET_ID 12AB50000000\nUSER_RUN", log);
					Assert.Contains("GET_CONFIG 0x06\nGET_ID 12AB50000000\nUSER_RUN", log);
				}
				finally
				{
					Preferences.MasterClear = master;
					Preferences.HighPower = high;
					Preferences.USBStatus = status;
					Preferences.ID = id;
					Preferences.AutoRun = autorun;
				}
			});
		}
	}
}
