using System;
using System.Windows.Forms;
using JellyBean;
using Xunit;

namespace JellyBean.Tests
{
	/// <summary>
	/// Download and verify through the real DevicePort and the device stand-in (stubs/board.sh).
	/// </summary>
	[Collection("ui")]
	public class DownloadTests
	{
				/// <summary>
		/// Downloads or verifies through the main window's menu command and returns the dialog's
		/// result; a message box it raises is closed and its text returned in message.
		/// </summary>
		private static DialogResult run(Program.OP op, out string message)
		{
			// The dialog title that Ui.Modal waits for follows op, so the same helper serves both
			// commands.
			return Ui.Modal(() => Ui.Form.program(op), op == Program.OP.DOWNLOAD ? "Download Memory" : "Verify Memory", out message);
		}

		/// <summary>
		/// For runs that must finish without raising any message box; a message fails the test.
		/// </summary>
		private static DialogResult run(Program.OP op)
		{
			string message;
			DialogResult result = run(op, out message);
			Assert.Null(message);
			return result;
		}

		/// <summary>
		/// Compiles a program of one statement, one word a character from 0x0800, in a new window.
		/// </summary>
		private static void compile(string text)
		{
			Ui.Run(() =>
			{
				BASIC basic = new BASIC(Ui.Form);
				basic.Show();
				basic.Activate();
				basic.richTextBox.Text = text;
				basic.richTextBox.Modified = false;
				Assert.Equal(0, Ui.Form.compile());
			});
		}

		/// <summary>
		/// 20 characters give 20 words, which is 40 bytes. These go out as a 32-byte block at
		/// 0x0800 and an 8-byte block at 0x0810 (0x0800 plus 16 words), as the log checks below
		/// expect.
		/// </summary>
		private const string Text = "ABCDEFGHIJKLMNOPQRST";

		[Fact]
		public void DownloadThenVerifySucceed()
		{
			compile(Text);
			Board.with_board(false, () =>
			{
				long start = Board.log_length();
				Assert.Equal(DialogResult.OK, run(Program.OP.DOWNLOAD));
				Assert.Equal(DialogResult.OK, run(Program.OP.VERIFY));
				string log = Board.log_since(start);
				Assert.Contains("ERASE_USER\nSET_PROG 0x0800 32 bytes\nSET_PROG 0x0810 8 bytes\nSET_CONFIG", log);
				Assert.Contains("GET_PROG 0x0800 32 bytes\nGET_PROG 0x0810 8 bytes\nGET_CONFIG", log);
			});
		}

		[Fact]
		public void VerifyMismatchNamesTheAddress()
		{
			compile(Text);
			Board.with_board(false, () =>
			{
				string message;
				Assert.Equal(DialogResult.OK, run(Program.OP.DOWNLOAD));
				// The board still holds the downloaded text. Only 'F', character 5, differs now,
				// so verify stops at word 0x0800 + 5 = 0x0805.
				compile(Text.Replace('F', 'X'));
				Assert.Equal(DialogResult.No, run(Program.OP.VERIFY, out message));
				Assert.Equal("Verify error at address 0x0805", message);
			});
		}

		[Fact]
		public void SilentPortTimesOut()
		{
			compile(Text);
			Board.with_board(true, () =>
			{
				string message;
				// In silent mode the port is a socat pty whose peer never writes, so download gets
				// no reply and ends on the timeout message.
				Assert.Equal(DialogResult.No, run(Program.OP.DOWNLOAD, out message));
				Assert.Equal("Connection timeout", message);
			});
		}

		[Fact]
		public void PicOptionsAndIdReachTheBoard()
		{
			// These settings are global, and the test changes them, so they are saved here and put
			// back in the finally block.
			bool master = Preferences.MasterClear, high = Preferences.HighPower, status = Preferences.USBStatus, autorun = Preferences.AutoRun;
			string id = Preferences.ID;
			compile(Text);
			Board.with_board(false, () =>
			{
				try
				{
					Preferences.MasterClear = true;
					Preferences.HighPower = Preferences.USBStatus = false;
					Preferences.ID = "";
					Preferences.AutoRun = true;
					Ui.Enter<PicOptionsDialog>("picOptionsMenuItem", dialog =>
					{
						Ui.Field<CheckBox>(dialog, "masterClearCheckBox").Checked = false;
						Ui.Field<CheckBox>(dialog, "highPowerCheckBox").Checked = true;
						Ui.Field<CheckBox>(dialog, "usbStatusCheckBox").Checked = true;
						// The five hex digits reach the board as the six ID bytes 12 AB 50 00 00
						// 00, padded with zeros, as the log checks below show.
						Ui.Field<TextBox>(dialog, "idTextBox").Text = "12AB5";
					}, "USB High Power Device");
					long start = Board.log_length();
					Assert.Equal(DialogResult.OK, run(Program.OP.DOWNLOAD));
					Assert.Equal(DialogResult.OK, run(Program.OP.VERIFY));
					string log = Board.log_since(start);
					// 0x06 is the configuration byte these three boxes produce. With AutoRun on,
					// both download and verify end by sending USER_RUN after the ID.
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
