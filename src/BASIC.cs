/*
 * Edits BASIC source in an MDI child window and colours it with RTF. ColourLine and ColourLines
 * build RTF in the shared StringBuilder colouredRichText, one line at a time through
 * append_coloured_line. richTextBox_TextChanged recolours the caret's line as the user types,
 * ColourRange recolours a block of lines, ColourAll recolours everything, and UncolourAll turns
 * all the text back to black. Each programmatic replacement raises TextChanged, so
 * colour_semaphore is cleared around it. The keywords dictionary also drives the hover tips, and
 * closing a changed window asks whether to save.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;

using System.Runtime.InteropServices;
using System.IO;

namespace JellyBean
{
    public class BASICRichTextBox : RichTextBox
    {
        public BASICRichTextBox() : base () { }
        /// <summary>
        /// ResetMouseEventArgs is protected, so this subclass exposes it. Calling it lets
        /// MouseHover fire again while the pointer stays over the box.
        /// </summary>
        public void reset_hover()
        {
            base.ResetMouseEventArgs();
        }
    }

    public partial class BASIC : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared by every BASIC window and used only for untitled ones: the first is named
        /// Untitled1, the next Untitled2.
        /// </summary>
        private static short instance = 1;
        public BASICRichTextBox richTextBox;
        private ToolTip toolTip;
        private int[] tabs;
        /// <summary>
        /// When true, richTextBox_TextChanged may recolour. The colouring methods hold it false
        /// while they change the text themselves.
        /// </summary>
        public bool colour_semaphore;
        public int char_width;
        public string filename;
        /// <summary>
        /// Kept, along with tabs, so both can be applied again after RTF is inserted, because the
        /// generated RTF has no font table.
        /// </summary>
        private Font font;
        private Form1 parent;
        private System.ComponentModel.IContainer components;

        public BASIC(System.Windows.Forms.Form parent,string title)
        {
            this.MdiParent = parent;
            // InitialiseBody needs both the richTextBox made by InitializeComponent and the
            // MdiParent set just above.
            InitializeComponent();
            InitialiseBody();

            // Ensure the new window fits
            if (parent.ClientSize.Width < this.Size.Width || parent.ClientSize.Height < this.Size.Height)
                this.WindowState = FormWindowState.Maximized;

            this.Text = title;
        }

        public BASIC(System.Windows.Forms.Form parent)
        {
            this.MdiParent = parent;
            InitializeComponent();
            InitialiseBody();

            // Ensure the new window fits
            if (parent.ClientSize.Width < this.Size.Width || parent.ClientSize.Height < this.Size.Height)
                this.WindowState = FormWindowState.Maximized;

            this.Text = "Untitled" + (instance++).ToString();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // Font vars
        public void InitialiseFontTabs()
        {
            int i;

            FontFamily font_family;
            try
            {
                // FontFamily throws ArgumentException for a family name that is not installed, so
                // an unknown Preferences.FontFamily falls back to the generic monospace family.
                font_family = new FontFamily(Preferences.FontFamily);
            }
            catch (ArgumentException)
            {
                font_family = new FontFamily(GenericFontFamilies.Monospace);
            }
            this.font = new Font(font_family, Preferences.FontSize, Preferences.FontStyle);
            this.richTextBox.Font = this.font;

            int width_of_m = TextRenderer.MeasureText("m", this.font, new Size(), TextFormatFlags.NoPadding).Width;
            // The width of "mm" minus that of "m" is one character's advance. Each of the 32 stops
            // lies a further Preferences.Tabs characters on, so 8-pixel characters with 4-column
            // tabs give 32, 64, ... 1024.
            this.char_width = TextRenderer.MeasureText("mm", this.font, new Size(), TextFormatFlags.NoPadding).Width - width_of_m;
            this.tabs = new int[32];
            for (i = 0; i < 32; i++)
            {
                tabs[i] = char_width * Preferences.Tabs * (i + 1);
            }
            richTextBox.SelectionTabs = tabs;
        }

		/// <summary>
		/// LockWindowUpdate with a handle stops that window from repainting, and passing
		/// IntPtr.Zero lets it paint again. Each method below that locks also unlocks at its end.
		/// </summary>
		[DllImport("user32.dll")]
		private static extern int LockWindowUpdate(IntPtr hWndLock); 

		public void ColourAll()
		{
			// Empty text has nothing to colour, and RTF that holds no text throws on Mono.
			if (this.richTextBox.TextLength == 0)
				return;
			LockWindowUpdate(this.richTextBox.Handle);
			this.TopLevelControl.Cursor = Cursors.WaitCursor;
			
			int start_index = this.richTextBox.SelectionStart;
			this.colour_semaphore = false;
			// The coloured RTF goes through a scratch box so that the font and tabs can be set
			// over all of it. A single assignment of Rtf then replaces the whole text.
			RichTextBox temp = new RichTextBox();
			temp.SelectedRtf = this.ColourLines(this.richTextBox.Lines);
			temp.SelectionStart = 0;
			temp.SelectionLength = temp.Text.Length;
			temp.SelectionFont = this.font;
			temp.SelectionTabs = this.tabs;
			this.richTextBox.Rtf = temp.Rtf;
			temp.Dispose();
			this.colour_semaphore = true;
			this.richTextBox.SelectionLength = 0;
			// Only the caret position is restored; any earlier selection is dropped.
			this.richTextBox.SelectionStart = start_index;

			// Undo is cleared until CanUndo turns false, so the colouring leaves no undo steps
			// behind.
			if (this.richTextBox.CanUndo) do { this.richTextBox.ClearUndo(); } while (this.richTextBox.CanUndo);

			this.TopLevelControl.Cursor = Cursors.Default;
			LockWindowUpdate(IntPtr.Zero);
			this.richTextBox.Update();
		}

		public void UncolourAll()
		{
			LockWindowUpdate(this.richTextBox.Handle);			
			this.TopLevelControl.Cursor = Cursors.WaitCursor;
			
			int start_index = this.richTextBox.SelectionStart;
			this.colour_semaphore = false;
			RichTextBox temp = new RichTextBox();
			// The plain text is kept before Clear so it can be put back with the current font and
			// tabs, in black only. So is the changed state, which Clear resets on Mono.
			temp.Text = this.richTextBox.Text;
			bool modified = this.richTextBox.Modified;
			this.richTextBox.Clear();
			// InitialiseFontTabs puts the font back on the now empty box. Setting SelectionColor
			// before AppendText makes the restored text black.
			this.InitialiseFontTabs();
			this.richTextBox.SelectionColor = Color.Black;
			this.richTextBox.AppendText(temp.Text);
			temp.Dispose();
			this.richTextBox.Modified = modified;
			this.colour_semaphore = true;
			this.richTextBox.SelectionLength = 0;
			this.richTextBox.SelectionStart = start_index;

			if (this.richTextBox.CanUndo) do { this.richTextBox.ClearUndo(); } while (this.richTextBox.CanUndo);
			
			this.TopLevelControl.Cursor = Cursors.Default;
			LockWindowUpdate(IntPtr.Zero);
			this.richTextBox.Update();
		}

		public void ColourRange(int line1, int line2)
		{
			LockWindowUpdate(this.richTextBox.Handle);
			this.TopLevelControl.Cursor = Cursors.WaitCursor;

            int p1;
			int p2;
			int start_index = this.richTextBox.SelectionStart;
			this.colour_semaphore = false;
			RichTextBox temp = new RichTextBox();

			// Ensure line2 is within range
			int num_lines = this.richTextBox.Lines.Length;
			if (line2 >= num_lines) 
				line2 = num_lines - 1;

			// Get the lines and colour them
			string[] lines = new string[line2 - line1 + 1];
			int i;
			for (i = line1; i <= line2; i++) lines[i - line1] = this.richTextBox.Lines[i];
			// ColourLines writes \par between lines, so the newlines inside the range survive the
			// replacement.
			temp.SelectedRtf = this.ColourLines(lines);
			temp.SelectionStart = 0;
			temp.SelectionLength = temp.Text.Length;
			temp.SelectionFont = this.font;
			temp.SelectionTabs = this.tabs;

			p1 = this.richTextBox.GetFirstCharIndexFromLine(line1);
			p2 = this.richTextBox.GetFirstCharIndexFromLine(line2 + 1);
			if (p2 < 0 || p2 == this.richTextBox.GetFirstCharIndexFromLine(line2)) p2 = this.richTextBox.TextLength;
			// Otherwise line2's newline stays out of the range, as in richTextBox_TextChanged.
			else p2--;

			// An empty range, such as a single empty line, is left alone.
			if (p2 > p1)
			{
				this.richTextBox.Select(p1, p2 - p1);
				temp.Select(0, temp.Text.Length);
				this.richTextBox.SelectedRtf = temp.SelectedRtf;
			}
			temp.Dispose();

			this.colour_semaphore = true;
			this.richTextBox.SelectionLength = 0;
			this.richTextBox.SelectionStart = start_index;
			this.TopLevelControl.Cursor = Cursors.Default;
			LockWindowUpdate(IntPtr.Zero);
			this.richTextBox.Update();
		}



        

        
        private void InitialiseBody()
        {
            parent = (Form1)this.MdiParent;
            // Starts true, so typing is coloured at once when highlighting is on.
            colour_semaphore = true;
            filename = "";

            richTextBox.AllowDrop = true;
            richTextBox.EnableAutoDragDrop = true;
            richTextBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.richTextBox_DragEnter);
            richTextBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.richTextBox_DragDrop);

            // AcceptsTab keeps Tab as text instead of moving focus. HideSelection false keeps the
            // selection visible when the window loses focus.
            richTextBox.AcceptsTab = true;
            richTextBox.AutoWordSelection = false;
            richTextBox.HideSelection = false;
            richTextBox.ShortcutsEnabled = true;
            richTextBox.WordWrap = false;

			InitialiseFontTabs();

			this.richTextBox.SelectionColor = Color.Black;
			this.colouredRichText = new StringBuilder();
			// Reserves 65536 characters, so colouring a large file needs fewer regrowths of the
			// buffer.
			this.colouredRichText.EnsureCapacity((1<<16 /*64KB*/));
			this.toolTip = new ToolTip();
			// Stays inactive until a hover finds a keyword.
			this.toolTip.Active = false;

			this.richTextBox.ContextMenuStrip = parent.getContextMenuStrip();
        }



		private String ColourLine(string line)
		{
			// The buffer is shared with ColourLines and emptied on each call. The returned string
			// is a separate copy, so the next call does not change it.
			this.colouredRichText.Length = 0; // Clear it
			colouredRichText.Append("{\\rtf1 ");
            // Colour table entries 0 to 3 are black, red, green (0,128,0) and blue, and \cf0 to
            // \cf3 in append_coloured_line refer to them. The header ends in "}\n", which marks
            // the start for the first line.
            colouredRichText.Append("{\\colortbl \\red0\\green0\\blue0;\\red255\\green0\\blue0;\\red0\\green128\\blue0;\\red0\\green0\\blue255;}\n");
			this.append_coloured_line(line);
			colouredRichText.Append("}\n");
			return colouredRichText.ToString();
		}

		private String ColourLines(string[] lines)
		{
			this.colouredRichText.Length = 0; // Clear it
			this.colouredRichText.Append("{\\rtf1 ");
			this.colouredRichText.Append("{\\colortbl \\red0\\green0\\blue0;\\red255\\green0\\blue0;\\red0\\green128\\blue0;\\red0\\green0\\blue255;}\n");
			for (int i = 0; i < lines.Length; i++) this.append_coloured_line(lines[i]);
			this.colouredRichText.Append("}\n");
			return colouredRichText.ToString();
		}

		public StringBuilder colouredRichText;

		/// <summary>
		/// The statement words of the BASIC that the wizards generate, each with the one-line
		/// description that the hover tip shows. The colouring takes its keywords from here too.
		/// </summary>
		private static readonly System.Collections.Generic.Dictionary<string, string> keywords =
			new System.Collections.Generic.Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
		{
			{ "DIM", "DIM name[:size] - declares a variable" },
			{ "LET", "LET variable = expression - assigns a value" },
			{ "IF", "IF condition THEN ... - runs the rest when the condition is true" },
			{ "THEN", "IF condition THEN ... - what follows runs when the condition is true" },
			{ "GOTO", "GOTO label - continues at the label" },
			{ "GOSUB", "GOSUB label - calls the subroutine at the label" },
			{ "RETURN", "RETURN - returns from a subroutine" },
			{ "END", "END - ends the program" },
			{ "WHEN", "WHEN event ... - runs code when a timer or interrupt event occurs" },
			{ "INPUT", "INPUT pin - sets a pin as a digital input or reads it" },
			{ "OUTPUT", "OUTPUT pin - sets a pin as a digital output or writes it" },
			{ "ANALOG", "ANALOG pin - sets a pin as an analog input or reads it" },
			{ "UART", "UART - sets up or uses the serial port" },
			{ "SPI", "SPI - sets up or uses the SPI bus" },
			{ "PWM", "PWM channel - sets up or drives a PWM output" },
			{ "SERVO", "SERVO pin - drives a servo" },
			{ "MOTORS", "MOTORS - sets up or drives the DC motors" },
			{ "STEPPER", "STEPPER - sets up or drives a stepper motor" },
			{ "LCD", "LCD - sets up or writes to the LCD display" },
			{ "RECEIVE", "RECEIVE device variable - receives a value" },
			{ "SEND", "SEND device value - sends a value" },
			{ "PRINT", "PRINT device value - prints a value as text" },
			{ "USB", "USB - the USB link to the PC" },
		};

		/// <summary>
		/// Appends one line of RTF to colouredRichText: the comment dark green (\cf2), string
		/// literals red (\cf1), keywords blue (\cf3) and the rest black (\cf0). The \par that
		/// ends a line is written before the next one, because Mono's RichTextBox keeps a closing
		/// \par as one more empty line.
		/// </summary>
		private void append_coloured_line(string line)
		{
			// Right after the header the last two characters are "}\n", so the first line gets no
			// \par. Every line ends in "\cf0 ", so each later line does get one.
			if (!colouredRichText.ToString(colouredRichText.Length - 2, 2).Equals("}\n"))
				colouredRichText.Append("\\par\n");
			int i = 0;
			while (i < line.Length)
			{
				// Each pass takes one run and writes its colour first. An apostrophe starts a
				// comment that runs to the end of the line. A quote starts a string up to the next
				// quote, or to the line's end if it is unclosed. Letters, digits and underscores
				// form a word, which is blue if keywords holds it in any case. Any other character
				// goes alone in black. For example, PRINT "hi" 'x becomes \cf3 PRINT\cf0  \cf1
				// "hi"\cf0  \cf2 'x.
				char c = line[i];
				int end;
				if (c == '\'')
				{
					end = line.Length;
					colouredRichText.Append("\\cf2 ");
				}
				else if (c == '"')
				{
					end = line.IndexOf('"', i + 1);
					end = end < 0 ? line.Length : end + 1;
					colouredRichText.Append("\\cf1 ");
				}
				else if (char.IsLetterOrDigit(c) || c == '_')
				{
					end = i;
					while (end < line.Length && (char.IsLetterOrDigit(line[end]) || line[end] == '_')) end++;
					colouredRichText.Append(keywords.ContainsKey(line.Substring(i, end - i)) ? "\\cf3 " : "\\cf0 ");
				}
				else
				{
					end = i + 1;
					colouredRichText.Append("\\cf0 ");
				}
				for (; i < end; i++)
				{
					c = line[i];
					if (c == '\\' || c == '{' || c == '}')
						colouredRichText.Append('\\').Append(c);
					else if (c == '\t')
						colouredRichText.Append("\\tab ");
					else if (c > 127)
						colouredRichText.Append("\\u").Append((int)c).Append('?');
					else if (c != '\n' && c != '\r')
						colouredRichText.Append(c);
				}
			}
			// Ends each line in black, which also gives the next line's check a suffix other than
			// "}\n".
			colouredRichText.Append("\\cf0 ");
		}

		/// <summary>
		/// Shows the description of the keyword under the mouse pointer when Show Tips is on.
		/// </summary>
		private void richTextBox_MouseHover(object sender, EventArgs e)
		{
			string tip = null;
			if (Preferences.ShowTips && richTextBox.TextLength > 0)
			{
				// Only letters count here, so the word is the run of letters around the character
				// under the pointer. With the pointer on the space after PRINT, start still walks
				// back over PRINT, and its tip shows.
				Point point = richTextBox.PointToClient(Control.MousePosition);
				int index = richTextBox.GetCharIndexFromPosition(point);
				string text = richTextBox.Text;
				int start = index, end = index;
				while (start > 0 && char.IsLetter(text[start - 1])) start--;
				while (end < text.Length && char.IsLetter(text[end])) end++;
				if (end > start)
					keywords.TryGetValue(text.Substring(start, end - start), out tip);
				if (tip != null)
				{
					toolTip.Active = true;
					// The tip appears 20 pixels below the pointer and hides itself after 5000 ms.
					toolTip.Show(tip, richTextBox, point.X, point.Y + 20, 5000);
				}
			}
			if (tip == null)
				toolTip.Hide(richTextBox);
			// Without this reset, MouseHover would not fire again until the pointer left the box
			// and came back.
			richTextBox.reset_hover();
		}

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BASIC));
			this.richTextBox = new BASICRichTextBox();
            this.SuspendLayout();
            // 
            // richTextBox
            // 
			richTextBox.DetectUrls = false;
            richTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            richTextBox.Location = new System.Drawing.Point(0, 0);
            richTextBox.Name = "richTextBox";
            richTextBox.Size = new System.Drawing.Size(792, 566);
            richTextBox.TabIndex = 0;
            richTextBox.Text = "";
            richTextBox.SelectionChanged += new System.EventHandler(this.richTextBox_SelectionChanged);
            richTextBox.MouseHover += new System.EventHandler(this.richTextBox_MouseHover);
            richTextBox.TextChanged += new System.EventHandler(this.richTextBox_TextChanged);
            // 
            // BASIC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(richTextBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BASIC";
            this.ShowInTaskbar = false;
            this.Text = "BASIC";
            this.Deactivate += new System.EventHandler(this.BASIC_Deactivate);
            this.Activated += new System.EventHandler(this.BASIC_Activated);
            this.LostFocus += new System.EventHandler(this.BASIC_LostFocus);
            this.GotFocus += new System.EventHandler(this.BASIC_GotFocus);
            this.FormClosing += new FormClosingEventHandler(this.BASIC_FormClosing);
            this.ResumeLayout(false);
        }


        /// <summary>
        /// The activation, focus, selection and drop handlers all just call the parent's
        /// update_menus_toolstrip.
        /// </summary>
        private void BASIC_Activated(object sender, EventArgs e)
        {
            parent.update_menus_toolstrip();
        }


        private void BASIC_Deactivate(object sender, EventArgs e)
        {
            parent.update_menus_toolstrip();
        }


        private void BASIC_LostFocus(object sender, EventArgs e)
        {
            parent.update_menus_toolstrip();
        }


        private void BASIC_GotFocus(object sender, EventArgs e)
        {
            parent.update_menus_toolstrip();
        }

        
        private void BASIC_FormClosing(object sender, FormClosingEventArgs e)
        {
            System.Windows.Forms.DialogResult result;
            // Only changed text raises the prompt. The window is first restored from minimised and
            // brought forward. Yes calls parent.Save and lets the close go on, Cancel keeps the
            // window open, and No closes it without saving.
            if(this.richTextBox.Modified)
            {
                if (this.WindowState == FormWindowState.Minimized)
                    this.WindowState = FormWindowState.Normal;
                this.BringToFront();
                result = System.Windows.Forms.MessageBox.Show("The text in the file " + this.Text + " has changed.\n\n Do you want to save the changes?", "File Close", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (result == System.Windows.Forms.DialogResult.Yes)
                    parent.Save();
                else if (result == System.Windows.Forms.DialogResult.Cancel)
                    e.Cancel = true;
            }           
        }


        private void richTextBox_DragEnter(object sender, DragEventArgs e)
        {
            // Only text or RTF data is accepted, and only as a copy; any other drag shows the
            // no-drop effect.
            if (!(e.Data.GetDataPresent(DataFormats.Text)) && !(e.Data.GetDataPresent(DataFormats.Rtf)))
            { e.Effect = DragDropEffects.None; }
            else
            { e.Effect = DragDropEffects.Copy; }
        }


        private void richTextBox_DragDrop(object sender, DragEventArgs e)
        {
            parent.update_menus_toolstrip();
        }


        private void richTextBox_SelectionChanged(object sender, EventArgs e)
        {
            parent.update_menus_toolstrip();
        }

        private void richTextBox_TextChanged(object sender, System.EventArgs e)
        {
            if (Preferences.SyntaxHighlighting && colour_semaphore)
            {
                // The range is the caret's line without its newline. In "LET a\nPRINT" with the
                // caret on the first line, line_start is 0, the next line starts at 6, and end
                // becomes 5.
                int line_start = richTextBox.GetFirstCharIndexOfCurrentLine();

                int end = richTextBox.GetFirstCharIndexFromLine(richTextBox.GetLineFromCharIndex(line_start) + 1);
                if (end < 0 || line_start == end) end = richTextBox.TextLength;
                // Otherwise the line's newline stays out of the selection, which Mono's RichTextBox
                // can't replace with RTF.
                else end--;

                // Empty lines are skipped.
                if (end > line_start)
                {

                    LockWindowUpdate(richTextBox.Handle);

                    int start_index = richTextBox.SelectionStart;
                    richTextBox.Select(line_start, end - line_start);
                    // Cleared before SelectedRtf, because the replacement raises TextChanged again
                    // and this handler would otherwise run inside itself.
                    this.colour_semaphore = false;
                    // The line goes in directly: Mono's RichTextBox ends the RTF it writes with a
                    // \par, so a round trip through another box would add a line.
                    richTextBox.SelectedRtf = this.ColourLine(richTextBox.SelectedText);
                    // The replacement keeps the same plain text, so reselecting the same range
                    // covers the new line. That lets the font and tabs, which the RTF does not
                    // carry, be applied again.
                    richTextBox.Select(line_start, end - line_start);
                    richTextBox.SelectionFont = this.font;
                    richTextBox.SelectionTabs = this.tabs;
                    this.colour_semaphore = true;
                    richTextBox.SelectionLength = 0;
                    // The caret goes back to where the user was typing, and any selection length
                    // is dropped.
                    richTextBox.SelectionStart = start_index;

                    LockWindowUpdate(IntPtr.Zero);
                    richTextBox.Update();
                }
            }
        }
	}
}
