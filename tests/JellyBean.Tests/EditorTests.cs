/*
 * Drives BASIC editor windows on the main window's UI thread through Ui.Run. The tests check that
 * saving and reopening keeps the text, and that syntax colouring marks keywords, strings and
 * comments both on screen and in the generated RTF. They also check that pasting, font changes and
 * toggling highlighting keep colours and the Modified flag. Each test makes its own window and
 * sets Modified to false before closing it.
 */
using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JellyBean;
using Xunit;

namespace JellyBean.Tests
{
	[Collection("ui")]
	public class EditorTests
	{
		/// <summary>
		/// Selects one character and returns its colour as an ARGB int. Comparing ints avoids Color
		/// equality, which tells a named colour such as Color.Blue apart from the same value made
		/// with FromArgb. The selection moves as a side effect.
		/// </summary>
		private static int color_at(BASIC basic, int index)
		{
			basic.richTextBox.Select(index, 1);
			return basic.richTextBox.SelectionColor.ToArgb();
		}

		[Fact]
		public void NewSaveAsOpenGivesTheSameText()
		{
			// A Guid in N format keeps each run's file name unique in the shared temp folder.
			string file = Path.Combine(Path.GetTempPath(), "jb_test_" + Guid.NewGuid().ToString("N") + ".bas");
			string text = "\tDIM x:16u\n\tPRINT USB \"hi\" ' greet\n\tEND";
			string reopened = Ui.Run(() =>
			{
				BASIC basic = new BASIC(Ui.Form);
				basic.Show();
				basic.richTextBox.Text = text;
				Ui.Form.save_file(basic, file);
				basic.Close();
				BASIC again = Ui.Form.open_file(file);
				string result = again.richTextBox.Text;
				again.Close();
				return result;
			});
			Assert.Equal(text, reopened);
			// Saving records the file as the newest history entry.
			Assert.Equal(file, Preferences.FileHistory1);
			File.Delete(file);
		}

		[Fact]
		public void KeywordStringAndCommentAreColoured()
		{
			string rtf = Ui.Run(() =>
			{
				BASIC basic = new BASIC(Ui.Form);
				basic.Show();
				Preferences.SyntaxHighlighting = true;
				// Index 0 is in the keyword, 6 is the opening quote and 14 falls inside the
				// comment; the braces must come out escaped in the RTF.
				basic.richTextBox.Text = "print \"a{b}\" ' note\nx";
				basic.ColourAll();
				Assert.Equal("print \"a{b}\" ' note\nx", basic.richTextBox.Text);
				Assert.Equal(Color.Blue.ToArgb(), color_at(basic, 0));
				Assert.Equal(Color.Red.ToArgb(), color_at(basic, 6));
				Assert.Equal(Color.FromArgb(0, 128, 0).ToArgb(), color_at(basic, 14));
				string result = basic.colouredRichText.ToString();
				basic.richTextBox.Modified = false;
				basic.Close();
				return result;
			});
			Assert.Contains("\\cf3 print", rtf);
			Assert.Contains("\\cf1 \"a\\{b\\}\"", rtf);
			Assert.Contains("\\cf2 ' note", rtf);
			// After the comment's line ends, the next line returns to colour index 0.
			Assert.Contains("\\par\n\\cf0 x", rtf);
		}

		[Fact]
		public void HighlightingOffAndOnKeepsWhetherTheTextChanged()
		{
			ToolStripMenuItem highlighting = Ui.Field<ToolStripMenuItem>(Ui.Form, "syntaxHighlightingMenuItem");
			Ui.Run(() =>
			{
				BASIC changed = new BASIC(Ui.Form), saved = new BASIC(Ui.Form), empty = new BASIC(Ui.Form);
				// An empty window has nothing to colour.
				empty.Show();
				foreach (BASIC basic in new[] { changed, saved })
				{
					basic.Show();
					basic.richTextBox.Text = "LET count = 5";
					basic.richTextBox.Modified = basic == changed;
				}
				// Both clicks are checked, so turning highlighting off and turning it back on are
				// each covered.
				for (int i = 0; i < 2; i++)
				{
					highlighting.PerformClick();
					Assert.True(changed.richTextBox.Modified, "a changed window lost its changed state");
					Assert.False(saved.richTextBox.Modified, "a saved window became changed");
				}
				changed.richTextBox.Modified = false;
				changed.Close();
				saved.Close();
				empty.Close();
			});
		}

		[Fact]
		public void PastedLinesAreColouredAndKeptAsPasted()
		{
			Ui.Run(() =>
			{
				Preferences.SyntaxHighlighting = true;
				BASIC basic = new BASIC(Ui.Form);
				basic.Show();
				basic.Activate();
				basic.richTextBox.Text = "LET a = 1\nEND";
				basic.ColourAll();
				basic.richTextBox.SelectionStart = basic.richTextBox.TextLength;
				Clipboard.SetText("\nPRINT a\nLET b = 2\n");
				Ui.Field<ToolStripMenuItem>(Ui.Form, "pasteMenuItem").PerformClick();
				Assert.Equal("LET a = 1\nEND\nPRINT a\nLET b = 2\n", basic.richTextBox.Text);
				// Index 14 starts the pasted PRINT line and 22 the LET line, after the 14
				// characters already there.
				Assert.Equal(Color.Blue.ToArgb(), color_at(basic, 14));
				Assert.Equal(Color.Blue.ToArgb(), color_at(basic, 22));
				basic.richTextBox.Modified = false;
				basic.Close();
			});
		}

		[Fact]
		public void FontChangeKeepsTheColours()
		{
			Ui.Run(() =>
			{
				Preferences.SyntaxHighlighting = true;
				BASIC basic = new BASIC(Ui.Form);
				basic.Show();
				basic.richTextBox.Text = "PRINT USB \"hi\"";
				basic.ColourAll();
				// Index 10 is the opening quote of the string.
				Ui.Form.apply_font();
				Assert.Equal(Color.Blue.ToArgb(), color_at(basic, 0));
				Assert.Equal(Color.Red.ToArgb(), color_at(basic, 10));
				basic.richTextBox.Modified = false;
				basic.Close();
			});
		}
	}
}
