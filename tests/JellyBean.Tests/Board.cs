using System;
using System.Diagnostics;
using System.IO;
using JellyBean;

namespace JellyBean.Tests
{
	/// <summary>
	/// The device stand-in (stubs/board.sh) behind /dev/ttyUSB0, and its log.
	/// </summary>
	public static class Board
	{
		public static readonly string Log = Environment.GetEnvironmentVariable("BOARD_LOG") ?? "/tmp/jellybean-board.log";
		private static readonly string PidFile = Environment.GetEnvironmentVariable("BOARD_PID") ?? "/tmp/jellybean-board.pid";

		public static void sh(string command)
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
		public static void with_board(bool silent, Action test)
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

		public static string log_since(long start)
		{
			using (FileStream s = new FileStream(Log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				s.Seek(Math.Min(start, s.Length), SeekOrigin.Begin);
				return new StreamReader(s).ReadToEnd();
			}
		}

		public static long log_length()
		{
			return new FileInfo(Log).Length;
		}
	}
}
