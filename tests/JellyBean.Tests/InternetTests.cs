using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace JellyBean.Tests
{
	/// <summary>
	/// The Internet server (Internet.Server, which the main window's timer runs once a second) with
	/// a web page and an SMTP server on 127.0.0.1 and the board stand-in, which echoes in user mode.
	/// </summary>
	[Collection("ui")]
	public class InternetTests
	{
		private static readonly List<string> mails = new List<string>();
		private static string auth;
		private static readonly ushort smtpPort = smtp();
		private static readonly string url = web("<html><body>\nhumidity=40\ntemp=21\n</body></html>");

		/// <summary>
		/// Enough of an SMTP server for Mono's SmtpClient: offers AUTH PLAIN and keeps the decoded
		/// credentials in auth and each message in mails.
		/// </summary>
		private static ushort smtp()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			new Thread(() =>
			{
				while (true)
					using (TcpClient client = listener.AcceptTcpClient())
						try
						{
							StreamReader r = new StreamReader(client.GetStream());
							StreamWriter w = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
							string line, data = null;
							w.WriteLine("220 localhost");
							while ((line = r.ReadLine()) != null && !line.StartsWith("QUIT"))
								if (data != null && line != ".")
									data += line + "\n";
								else
								{
									if (data != null)
										lock (mails)
											mails.Add(data);
									if (line.StartsWith("AUTH PLAIN "))
										auth = Encoding.UTF8.GetString(Convert.FromBase64String(line.Substring(11)));
									w.WriteLine(line.StartsWith("EHLO") ? "250-localhost\r\n250 AUTH PLAIN" : line.StartsWith("AUTH") ? "235 ok" : line == "DATA" ? "354 go on" : "250 ok");
									data = line == "DATA" ? "" : null;
								}
							w.WriteLine("221 bye");
						}
						catch (Exception)
						{
						}
			}) { IsBackground = true }.Start();
			return (ushort)((IPEndPoint)listener.LocalEndpoint).Port;
		}

		// Serves page for the whole run at the returned address, a free port of 127.0.0.1.
		private static string web(string page)
		{
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			string address = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
			free.Stop();
			HttpListener http = new HttpListener();
			http.Prefixes.Add(address);
			http.Start();
			new Thread(() =>
			{
				while (true)
					try
					{
						http.GetContext().Response.Close(Encoding.ASCII.GetBytes(page), false);
					}
					catch (Exception)
					{
					}
			}) { IsBackground = true }.Start();
			return address;
		}

		/// <summary>
		/// Runs test, on a freshly started stand-in (user mode, nothing waiting) when board is
		/// set, and then puts back every Preferences field and Internet.serverPaused.
		/// </summary>
		private static void kept(bool board, Action test)
		{
			Action restore = Ui.SavePreferences();
			bool paused = Internet.serverPaused;
			lock (mails)
				mails.Clear();
			try
			{
				if (board)
					Board.with_board(false, () =>
					{
						Board.sh("stubs/board.sh");
						test();
					});
				else
					test();
			}
			finally
			{
				Ui.Run(() =>
				{
					restore();
					Internet.serverPaused = paused;
				});
			}
		}

		private static string log()
		{
			return Ui.Run(() => Ui.Field<StringBuilder>(typeof(Internet), "activityLog").ToString());
		}

		// Calls Internet.Server on the UI thread, as the timer does, until done or calls run out.
		private static bool serve_until(Func<bool> done, int calls)
		{
			for (int i = 0; i < calls && !done(); i++, Thread.Sleep(20))
				Ui.Run(() => Internet.Server());
			return done();
		}

		[Fact]
		public void WebResultReachesTheBoard()
		{
			kept(true, () =>
			{
				Ui.Run(() =>
				{
					Preferences.EmailHost = "";
					Preferences.WebScrapingURL = url;
					Preferences.WebScrapingPoll = 2;
					Preferences.WebScrapingExpression1 = @"temp=(\d+)";
					Preferences.WebScrapingResult1 = @"T$1\n";
					Internet.serverPaused = false;
				});
				Assert.True(serve_until(() => log().Contains("Sent string to JellyBean: T21\n"), 250), log());
				Assert.Contains("Webpage " + url + " loaded at ", log());
				// What the board got comes back through its echo.
				string echo = "";
				for (int i = 0; i < 100 && echo.Length < 4; i++, Thread.Sleep(20))
					echo += Ui.Run(() => DevicePort.BytesToRead > 0 ? ((char)DevicePort.Read(false)).ToString() : "");
				Assert.Equal("T21\n", echo);
			});
		}

		// Rule 1 mails "Temp N" for the line temp=N; the stand-in echoes line back as the board's.
		private static void board_says(string line, bool limit)
		{
			Ui.Run(() =>
			{
				Preferences.WebScrapingURL = "";
				Preferences.EmailHost = "127.0.0.1";
				Preferences.EmailPort = smtpPort;
				Preferences.EmailUsername = "robot";
				Preferences.EmailPassword = Module1.mash("s3cret");
				Preferences.EmailFrom = "board@example.com";
				Preferences.EmailTo1 = "me@example.com";
				Preferences.EmailCommand1 = @"temp=(?<temp>\d*)";
				Preferences.EmailSubject1 = "Temp ${temp}";
				Preferences.EmailBody1 = @"It is ${temp} degrees.\n";
				Preferences.EmailLimit = limit;
				Preferences.EmailMinutes = 1;
				Internet.serverPaused = false;
				Assert.True(DevicePort.Open(true));
				DevicePort.Write(line);
			});
		}

		[Fact]
		public void BoardLineSendsTheMail()
		{
			kept(true, () =>
			{
				board_says("temp=23\n", false);
				Assert.True(serve_until(() => mails.Count == 1, 250), log());
				Assert.Contains("Subject: Temp 23\n", mails[0]);
				Assert.Contains("It is 23 degrees.", mails[0]);
				Assert.Equal("\0robot\0s3cret", auth);
				Assert.Contains("Received string from JellyBean: temp=23", log());
			});
		}

		[Fact]
		public void LimitHoldsBackASecondMail()
		{
			kept(true, () =>
			{
				board_says("temp=23\n", true);
				Assert.True(serve_until(() => mails.Count == 1, 400), log());
				board_says("temp=24\n", true);
				// Well inside the minute (60 calls) that began with the first line.
				serve_until(() => false, 30);
				Thread.Sleep(500);
				Assert.Single(mails);
				Assert.True(serve_until(() => mails.Count == 2, 400), log());
				Assert.Contains("Subject: Temp 24\n", mails[1]);
			});
		}

		private static T control<T>(Internet dialog, string name)
		{
			return Ui.Field<T>(dialog, name);
		}

		[Fact]
		public void PasswordIsStoredMashedAndShownPlain()
		{
			kept(false, () =>
			{
				// No host and the minimum poll period: OK raises no message box.
				Preferences.EmailHost = "";
				Preferences.WebScrapingPoll = 10;
				Internet dialog = Ui.Run(() => new Internet(Ui.Form));
				IAsyncResult shown = Ui.Form.BeginInvoke((Func<DialogResult>)(() => dialog.ShowDialog(Ui.Form)));
				for (int i = 0; i < 100 && !Ui.Run(() => dialog.Visible); i++)
					Thread.Sleep(50);
				Ui.Run(() =>
				{
					control<TextBox>(dialog, "emailPasswordTextBox").Text = "s3cret";
					control<Button>(dialog, "okButton").PerformClick();
				});
				Assert.Equal(DialogResult.OK, Ui.Form.EndInvoke(shown));
				Assert.Equal(Module1.mash("s3cret"), Preferences.EmailPassword);
				Assert.NotEqual("s3cret", Preferences.EmailPassword);
				Ui.Run(() =>
				{
					dialog.Dispose();
					using (Internet again = new Internet(Ui.Form))
						Assert.Equal("s3cret", control<TextBox>(again, "emailPasswordTextBox").Text);
				});
			});
		}

		/// <summary>
		/// Runs the Internet Wizard as its menu item does, with the controls that fill sets, and
		/// presses button once it shows. If the dialog stays open, openTab is its tab and Cancel
		/// closes it. message is the first "Email" message box's text.
		/// </summary>
		private static void wizard(Action<Internet> fill, string button, out string message, out string openTab)
		{
			Internet dialog = Ui.Field<Internet>(Ui.Form, "internet");
			bool open;
			Ui.Run(() => fill(dialog));
			Ui.Press(dialog, button, () =>
			{
				Ui.Field<ToolStripMenuItem>(Ui.Form, "internetMenuItem").PerformClick();
				return 0;
			}, "Email", out message, out open);
			openTab = open ? Ui.Run(() => control<TabControl>(dialog, "internetTabControl").SelectedTab.Name) : null;
		}

		[Fact]
		public void HostWithoutFromKeepsTheDialogOpenOnTheEmailTab()
		{
			kept(false, () =>
			{
				foreach (string button in new[] { "okButton", "buildButton" })
				{
					string message, tab;
					wizard(dialog =>
					{
						control<TabControl>(dialog, "internetTabControl").SelectedIndex = 0;
						control<TextBox>(dialog, "pollTextBox").Text = "10";
						control<TextBox>(dialog, "emailHostTextBox").Text = "127.0.0.1";
						control<TextBox>(dialog, "emailFromTextBox").Text = "";
					}, button, out message, out tab);
					Assert.Equal("You must specify a From address.", message);
					Assert.Equal("emailTabPage", tab);
				}
			});
		}

		[Fact]
		public void BuildWritesTheTemplateIntoANewBasicWindow()
		{
			kept(false, () =>
			{
				BASIC before = Ui.Run(() => Ui.Form.ActiveMdiChild as BASIC);
				string message, tab;
				wizard(dialog =>
				{
					control<TextBox>(dialog, "urlTextBox").Text = url;
					control<TextBox>(dialog, "pollTextBox").Text = "10";
					control<TextBox>(dialog, "emailHostTextBox").Text = "";
				}, "buildButton", out message, out tab);
				Assert.Null(message);
				Assert.Null(tab);
				string text = Ui.Run(() =>
				{
					BASIC basic = Ui.Form.ActiveMdiChild as BASIC;
					Assert.NotNull(basic);
					Assert.NotSame(before, basic);
					string result = basic.richTextBox.Text;
					basic.richTextBox.Modified = false;
					basic.Close();
					return result;
				});
				Assert.StartsWith("'****", text);
				Assert.Contains("Internet Wizard", text);
				Assert.Contains("\nrx_usb_decimal:\n", text);
				Assert.EndsWith("\tEND\n", text);
				Assert.Equal(url, Preferences.WebScrapingURL);
			});
		}
	}
}
