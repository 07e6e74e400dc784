using System;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JellyBean;
using Xunit;

namespace JellyBean.Tests
{
	// The console (Tools > Console) and DevicePort against the echo of the stand-in's user program.
	[Collection("ui")]
	public unsafe class ConsoleTests
	{
		private static void wait(Func<bool> done)
		{
			for (int i = 0; i < 50 && !done(); i++)
				Thread.Sleep(100);
		}

		// Opens the port and puts the board in user mode (ESCAPE, USER_RUN), whatever an earlier test left.
		private static void user_mode()
		{
			Assert.True(DevicePort.Open(true) && DevicePort.Escape());
			Assert.Equal(new[] { 0, 0x01, 0, 0x0F }, new[] { DevicePort.Write((byte)0x01), DevicePort.Read(true), DevicePort.Write((byte)0x0F), DevicePort.Read(true) });
		}

		// Types s into box as the keyboard does: WM_KEYDOWN and WM_CHAR through its window procedure.
		private static void type(RichTextBox box, string s)
		{
			MethodInfo wndproc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
			foreach (char c in s)
			{
				Keys key = c == '\r' ? Keys.Return : (Keys)char.ToUpper(c);
				wndproc.Invoke(box, new object[] { Message.Create(box.Handle, 0x100, (IntPtr)key, IntPtr.Zero) });
				wndproc.Invoke(box, new object[] { Message.Create(box.Handle, 0x102, (IntPtr)c, IntPtr.Zero) });
			}
		}

		[Fact]
		public void TypedLineComesBackThroughTheBoard()
		{
			bool echo = Preferences.LocalEcho;
			Board.with_board(false, () =>
			{
				user_mode();
				Ui.Run(() => DevicePort.Close());
				Preferences.LocalEcho = true;
				ToolStripMenuItem menu = Ui.Field<ToolStripMenuItem>(Ui.Form, "consoleMenuItem");
				BASIC basic = null;
				// A second click brings the one console back in front of a later window.
				ConsoleWindow console = Ui.Run(() =>
				{
					menu.PerformClick();
					(basic = new BASIC(Ui.Form)).Show();
					menu.PerformClick();
					return Ui.Form.MdiChildren.OfType<ConsoleWindow>().Single();
				});
				try
				{
					RichTextBox box = Ui.Field<RichTextBox>(console, "richTextBox");
					Assert.Same(console, Ui.Run(() => Ui.Form.ActiveMdiChild));
					Assert.True(ConsoleWindow.open && Internet.serverPaused);
					Assert.True(Ui.Run(() => box.Focus() && box.Focused));
					// The typed text shows, then the board's echo, whose LF ends the line.
					Ui.Run(() => type(box, "hello\r"));
					wait(() => Ui.Run(() => box.Text) == "hellohello\n");
					Assert.Equal("hellohello\n", Ui.Run(() => box.Text));

					// Without local echo nothing typed shows and Return goes out as one LF; the echo is
					// read here, before a tick of the console's timer can take it.
					Ui.Run(() => Ui.Field<ToolStripButton>(console, "clearToolStripButton").PerformClick());
					Preferences.LocalEcho = false;
					Assert.Equal("x\n", Ui.Run(() =>
					{
						type(box, "x\r");
						return box.Text + (char)DevicePort.Read(true) + (char)DevicePort.Read(true);
					}));
				}
				finally
				{
					Preferences.LocalEcho = echo;
					Ui.Run(() => { console.Close(); basic.Close(); });
				}
				Assert.False(DevicePort.IsOpen() || ConsoleWindow.open || Internet.serverPaused);
			});
		}

		[Fact]
		public void BlockWriteAndReadThroughTheEcho()
		{
			Board.with_board(false, () =>
			{
				user_mode();
				byte[] sent = Enumerable.Range(0x20, 32).Select(i => (byte)i).ToArray();
				byte[] got = new byte[33];
				fixed (byte* s = sent, g = got)
				{
					Assert.Equal(0, DevicePort.Write(s, 32));
					Assert.Equal(0, DevicePort.Read(g, 32, true));
					Assert.Equal(sent, got.Take(32));
					Assert.Equal(-1, DevicePort.Write(g, 33));
					Assert.Equal(-1, DevicePort.Read(g, 33, true));

					// Without timeout a block is read only once all of it is waiting.
					Array.Clear(got, 0, 33);
					Assert.Equal(0, DevicePort.Write(s, 3));
					wait(() => DevicePort.BytesToRead >= 3);
					Assert.Equal(-1, DevicePort.Read(g, 4, false));
					Assert.Equal(new byte[4], got.Take(4));
					Assert.Equal(0, DevicePort.Write(s + 3, 1));
					wait(() => DevicePort.BytesToRead >= 4);
					Assert.Equal(0, DevicePort.Read(g, 4, false));
					Assert.Equal(sent.Take(4), got.Take(4));
				}
			});
		}

		[Fact]
		public void OpenFindsTheBoardAndKeepsAnOpenPort()
		{
			Board.with_board(false, () =>
			{
				Assert.True(!DevicePort.IsOpen() && DevicePort.Open(false) && DevicePort.IsOpen());
				SerialPort port = Ui.Field<SerialPort>(typeof(DevicePort), "serialPort");
				Assert.Equal(new object[] { "/dev/ttyUSB0", 9600, Parity.None, 8, StopBits.One }, new object[] { port.PortName, port.BaudRate, port.Parity, port.DataBits, port.StopBits });

				// On Mono the poll thread calls the registered callback while bytes are waiting.
				user_mode();
				int calls = 0;
				DevicePort.AddCallback(Ui.Form, () => ++calls);
				DevicePort.Write("ok");
				wait(() => calls > 0);
				DevicePort.RemoveCallback();
				Assert.NotEqual(0, calls);
				// A second Open keeps the open port and what is waiting on it.
				Assert.True(DevicePort.Open(false));
				Assert.Same(port, Ui.Field<SerialPort>(typeof(DevicePort), "serialPort"));
				Assert.True(port.IsOpen);
				Assert.Equal(new[] { 'o', 'k' }, new[] { (char)DevicePort.Read(true), (char)DevicePort.Read(true) });
			});
		}
	}
}
