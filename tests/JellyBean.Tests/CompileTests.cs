using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JellyBean;
using Xunit;

namespace JellyBean.Tests
{
	/// <summary>
	/// Program > Compile through the main window: the Compilation Results and Assembler windows,
	/// the status bar, and the jump from a result line to its source line (J5, J6).
	/// </summary>
	[Collection("ui")]
	public class CompileTests : IDisposable
	{
		private const string Bad = "A = 1\nPRINT \"oops\n' x\nB = \"a\" \"b\nC";
		private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		// Every setting as it was before the test, put back after it.
		private readonly Action restore = Ui.SavePreferences();

		public void Dispose()
		{
			restore();
		}

		private static T field<T>(string name)
		{
			return Ui.Field<T>(Ui.Form, name);
		}

		private static Form[] shown<T>()
		{
			return Ui.Form.MdiChildren.Where(f => f is T && f.Visible && !f.IsDisposed).ToArray();
		}

		/// <summary>Compiles text in a new BASIC window (or basic), on the UI thread, expecting errors.</summary>
		private static BASIC compile(string text, bool asm, int errors, BASIC basic = null)
		{
			Preferences.DisplayAssembler = asm;
			Preferences.AutoDownload = false;
			basic = basic ?? new BASIC(Ui.Form);
			basic.Show();
			basic.Activate();
			basic.richTextBox.Text = text;
			basic.richTextBox.Modified = false;
			Assert.Equal(errors, Ui.Form.compile());
			Assert.Equal(basic.Text, Ui.Form.last_compiled);
			return basic;
		}

		[Fact]
		public void GoodProgramGivesReportAndAssembler()
		{
			Ui.Run(() =>
			{
				Preferences.EightBitVariables = Preferences.DimVariables = true;
				Preferences.UnsignedVariables = Preferences.TimersInterrupts = false;
				BASIC basic = compile("A = 1\n' note\nPRINT \"hi\" ' x", true, 0);
				Report report = (Report)Assert.Single(shown<Report>());
				Assert.Equal(new[] { "Variables: 8-bit", "Variables: signed", "DIM: required", "Timers and interrupts: off", "Program size: 15 words" },
					report.richTextBox.Lines.Where(l => l != "").ToArray());
				Assembler assembler = (Assembler)Assert.Single(shown<Assembler>());
				Assert.Equal(new[] { "; line 1", "0800\tDT\t\"A = 1\"", "; line 3", "0805\tDT\t\"PRINT \"hi\"\"" },
					assembler.richTextBox.Lines.Where(l => l != "").ToArray());
				Assert.Contains(basic.Text + " compiled: 15 words", field<ToolStripStatusLabel>("statusLabel").Text);

				// Display Assembler off: the same report window with the new text, no Assembler window.
				BASIC other = compile("B", false, 0);
				Assert.Same(report, Assert.Single(shown<Report>()));
				Assert.Contains("Program size: 1 words", report.richTextBox.Text);
				Assert.DoesNotContain("15 words", report.richTextBox.Text);
				Assert.Empty(shown<Assembler>());
				basic.Close();
				other.Close();
			});
		}

		[Fact]
		public void EnterInCompilerOptionsKeepsTheEdits()
		{
			Preferences.DimVariables = false;
			Ui.Enter<CompilerOptionsDialog>("compilerOptionsMenuItem", dialog => Ui.Field<CheckBox>(dialog, "dimCheckBox").Checked = true, null);
			Assert.True(Preferences.DimVariables);
		}

		[Fact]
		public void UnterminatedStringIsReportedAndBlocksDownload()
		{
			Ui.Run(() =>
			{
				BASIC basic = compile("A", false, 0);
				Assert.True(field<ToolStripMenuItem>("downloadMenuItem").Enabled);
				compile(Bad, false, 2, basic);
				Report report = (Report)Assert.Single(shown<Report>());
				Assert.Contains("line 2: unterminated string *** (#1)", report.richTextBox.Lines);
				Assert.Contains("line 4: unterminated string *** (#1)", report.richTextBox.Lines);
				Assert.False(field<ToolStripMenuItem>("downloadMenuItem").Enabled);
				Assert.Contains(basic.Text + ": 2 error", field<ToolStripStatusLabel>("statusLabel").Text);
				basic.Close();
			});
		}

		[Fact]
		public void DoubleClickOnResultLineJumpsToSourceLine()
		{
			BASIC basic = Ui.Run(() => compile(Bad, false, 2));
			Report report = Ui.Run(() => (Report)Assert.Single(shown<Report>()));
			Ui.Settle();
			// The caret away from line 4; the pointer over the result line for line 4.
			Ui.Run(() =>
			{
				basic.richTextBox.SelectionStart = Bad.Length;
				RichTextBox box = report.richTextBox;
				int line = Array.IndexOf(box.Lines, "line 4: unterminated string *** (#1)");
				Point at = box.GetPositionFromCharIndex(box.GetFirstCharIndexFromLine(line) + 3);
				Cursor.Position = box.PointToScreen(new Point(at.X + 2, at.Y + box.Font.Height / 2));
			});
			Ui.Settle();
			Ui.Run(() =>
			{
				Action doubleClick = () => typeof(Report).GetMethod("richTextBox_DoubleClick", Private).Invoke(report, new object[] { report.richTextBox, EventArgs.Empty });
				doubleClick();
				Assert.Equal(Bad.IndexOf("B = "), basic.richTextBox.SelectionStart);
				Assert.Equal("unterminated string", field<ToolStripStatusLabel>("statusLabel").Text);
				// With no text in the window there is no line to jump to.
				report.richTextBox.Text = "";
				basic.richTextBox.SelectionStart = 0;
				doubleClick();
				Assert.Equal(0, basic.richTextBox.SelectionStart);
				basic.Close();
			});
		}
	}
}
