/*
 * Checks that preferences saved when the main window closes come back when the program starts
 * again, that the file history keeps the four newest files, and that Module1.mash undoes itself
 * and yields printable text.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using JellyBean;
using Xunit;

namespace JellyBean.Tests
{
	[Collection("ui")]
	public class SettingsTests
	{
		[Fact]
		public void SettingsSavedOnCloseAreLoadedAtStart()
		{
			Form1 first = Ui.Form;
			Ui.Run(() =>
			{
				Preferences.FontSize = 13F;
				Preferences.FontStyle = FontStyle.Bold | FontStyle.Italic;
				Preferences.ShowTips = false;
				Preferences.EmailPassword = Module1.mash("secret pass");
				first.Close();
			});
			// Closing the main window ends the program's Main; wait until no form remains.
			while (Application.OpenForms.Count > 0)
				Thread.Sleep(50);
			// These values are overwritten after the close, so the checks below pass only if the
			// next Ui.Form start loads the saved values.
			Preferences.FontSize = 10F;
			Preferences.FontStyle = FontStyle.Regular;
			Preferences.ShowTips = true;
			Preferences.EmailPassword = "";

			Assert.NotSame(first, Ui.Form);
			Assert.Equal(13F, Preferences.FontSize);
			Assert.Equal(FontStyle.Bold | FontStyle.Italic, Preferences.FontStyle);
			Assert.False(Preferences.ShowTips);
			// The stored password is mashed, and mashing it again gives back the plain text.
			Assert.Equal("secret pass", Module1.mash(Preferences.EmailPassword));
			Preferences.ShowTips = true;
		}

		[Fact]
		public void AddHistoryPutsNewFilesFirstAndKeepsFour()
		{
			Preferences.FileHistory1 = Preferences.FileHistory2 = Preferences.FileHistory3 = Preferences.FileHistory4 = "";
			foreach (string file in new[] { "a.bas", "b.bas", "c.bas", "d.bas", "e.bas" })
				Preferences.AddHistory(file);
			Assert.Equal(new[] { "e.bas", "d.bas", "c.bas", "b.bas" },
				new[] { Preferences.FileHistory1, Preferences.FileHistory2, Preferences.FileHistory3, Preferences.FileHistory4 });

			// A file already listed keeps its place.
			Preferences.AddHistory("c.bas");
			// e.bas is still first and c.bas stays third rather than moving up.
			Assert.Equal("e.bas", Preferences.FileHistory1);
			Assert.Equal("c.bas", Preferences.FileHistory3);
		}

		[Fact]
		public void MashIsSymmetricAndPrintable()
		{
			string password = "P@ss word~!123\"x\\";
			string mashed = Module1.mash(password);
			Assert.NotEqual(password, mashed);
			Assert.Equal(password, Module1.mash(mashed));
			Assert.Equal("", Module1.mash(""));
			foreach (char c in mashed)
				Assert.InRange(c, ' ', '~');
			Assert.Equal(mashed.Trim(), mashed);
		}
	}
}
