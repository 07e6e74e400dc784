/*
 * An MDI child window that lists compilation results in a read-only, non-wrapping monospace box
 * and borrows its parent's context menu. Activation, deactivation and selection changes each ask
 * the parent to refresh its menus and toolstrip. Double-clicking a result line of the form "line
 * N: message ***" passes the message to the parent and moves the caret to line N in the BASIC
 * child whose title equals the parent's last_compiled. GetErrorNum reads a number written as
 * "(#n)" on the caret's line.
 */
namespace JellyBean
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Windows.Forms;

    public class Report : Form
    {
        /// <summary>
        /// Set in InitialiseBody; every event handler calls through it.
        /// </summary>
        private Form1 parent;
        public RichTextBox richTextBox;
        private Container components;

        public Report(Form parent)
        {
            bool constructed = false;
            try
            {
                // MdiParent must be set before InitialiseBody, which casts it to Form1 and reads
                // the parent's context menu.
                base.MdiParent = parent;
                this.InitializeComponent();
                this.InitialiseBody();
                // If the parent's client area is smaller than this form in either dimension, the
                // form is maximized instead of keeping its designed size.
                if ((parent.ClientSize.Width >= base.Size.Width) && (parent.ClientSize.Height >= base.Size.Height))
                {
                    constructed = true;
                }
                else
                {
                    base.WindowState = FormWindowState.Maximized;
                    constructed = true;
                }
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }

        private void InitialiseBody()
        {
            // A parent that is not a Form1 makes this cast throw, and the constructor's finally
            // block then disposes the form.
            this.parent = (Form1) base.MdiParent;
            this.richTextBox.AllowDrop = false;
            this.richTextBox.EnableAutoDragDrop = false;
            this.richTextBox.AutoWordSelection = false;
            this.richTextBox.WordWrap = false;
            this.richTextBox.ReadOnly = true;
            this.InitialiseFont();
            this.richTextBox.ContextMenuStrip = this.parent.getContextMenuStrip();
        }

        /// <summary>
        /// Each call builds a new font at the current Preferences.FontSize; being public, it can be
        /// run again after construction.
        /// </summary>
        public void InitialiseFont()
        {
            this.richTextBox.Font = new System.Drawing.Font(new FontFamily(GenericFontFamilies.Monospace), Preferences.FontSize, FontStyle.Regular);
        }

        private void InitializeComponent()
        {
            this.richTextBox = new RichTextBox();
            base.SuspendLayout();
            this.richTextBox.Cursor = Cursors.Default;
            this.richTextBox.DetectUrls = false;
            this.richTextBox.Dock = DockStyle.Fill;
            this.richTextBox.Location = new Point(0, 0);
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.Size = new Size(792, 566);
            this.richTextBox.TabIndex = 0;
            this.richTextBox.Text = "";
            this.richTextBox.SelectionChanged += new EventHandler(this.richTextBox_SelectionChanged);
            this.richTextBox.DoubleClick += new EventHandler(this.richTextBox_DoubleClick);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(792, 566);
            base.Controls.Add(this.richTextBox);
            base.Icon = (Icon) new ComponentResourceManager(typeof(Report)).GetObject("$this.Icon");
            base.Name = "Report";
            base.ShowInTaskbar = false;
            this.Text = "Compilation Results";
            base.Deactivate += new EventHandler(this.Report_Deactivate);
            base.Activated += new EventHandler(this.Report_Activated);
            base.ResumeLayout(false);
        }

        private void Report_Activated(object sender, EventArgs e)
        {
            this.parent.update_menus_toolstrip();
        }

        private void Report_Deactivate(object sender, EventArgs e)
        {
            this.parent.update_menus_toolstrip();
        }

        private void richTextBox_SelectionChanged(object sender, EventArgs e)
        {
            this.parent.update_menus_toolstrip();
        }

        private void richTextBox_DoubleClick(object sender, EventArgs e)
        {
            this.richTextBox.SelectionLength = 0;
            // The box is docked to fill from the origin, so form client coordinates equal the
            // box's own coordinates.
            Point clientPoint = base.PointToClient(Control.MousePosition);
            int lineIndex = this.richTextBox.GetLineFromCharIndex(this.richTextBox.GetCharIndexFromPosition(clientPoint));
            // An empty window has no lines, though the index is still 0.
            if (lineIndex >= this.richTextBox.Lines.Length)
                return;
            string line = this.richTextBox.Lines[lineIndex];
            int startIndex = line.IndexOf("line ");
            int colonIndex = line.IndexOf(":");
            int length = (colonIndex - startIndex) - 5;
            // A missing colon gives colonIndex -1 and a negative length, so such lines are
            // skipped.
            if ((startIndex >= 0) && (length > 0))
            {
                int lineNumber;
                try
                {
                    // Text between "line " and the colon that is not a number makes Convert throw,
                    // and the double-click is then ignored.
                    lineNumber = Convert.ToInt32(line.Substring(startIndex + 5, length)) - 1;
                }
                catch (Exception)
                {
                    return;
                }
                // The message starts two characters past the colon and ends before " ***". In the
                // example it spans indexes 9 to 11, which is "bad". If " ***" is missing, the
                // length is negative and no message is shown, but navigation still runs.
                startIndex = colonIndex + 2;
                int messageEnd = line.IndexOf(" ***", startIndex);
                int messageLength = messageEnd - startIndex;
                if (messageLength > 0)
                {
                    this.parent.show_message(line.Substring(startIndex, messageLength));
                }
                BASIC basic = null;
                Form[] mdiChildren = this.parent.MdiChildren;
                // A BASIC child is kept only if its title equals last_compiled; otherwise it is
                // reset to null, so basic stays null when nothing matches.
                for (int i = 0; i < mdiChildren.Length; i++)
                {
                    if (mdiChildren[i].Name.Equals("BASIC"))
                    {
                        basic = (BASIC) mdiChildren[i];
                        if (this.parent.last_compiled == basic.Text)
                        {
                            break;
                        }
                        basic = null;
                    }
                }
                // A minimized editor is left alone.
                if ((basic != null) && (basic.WindowState != FormWindowState.Minimized))
                {
                    basic.BringToFront();
                    // For a line number past the end of the text this returns -1, so the caret
                    // stays where it was but is still scrolled into view.
                    int charIndex = basic.richTextBox.GetFirstCharIndexFromLine(lineNumber);
                    if (charIndex >= 0)
                    {
                        basic.richTextBox.SelectionStart = charIndex;
                    }
                    basic.richTextBox.SelectionLength = 0;
                    basic.richTextBox.ScrollToCaret();
                }
            }
        }

        /// <summary>
        /// Returns the number between " (#" and the first ')' on the caret's line. Example: "...
        /// (#42)" returns 42. Returns 0 when the marker is missing, when the ')' comes first, or
        /// when the text is not a valid Int16.
        /// </summary>
        public short GetErrorNum()
        {
            int lineIndex = this.richTextBox.GetLineFromCharIndex(this.richTextBox.SelectionStart);
            // An empty window has no lines, as in richTextBox_DoubleClick.
            if (lineIndex >= this.richTextBox.Lines.Length)
                return 0;
            string line = this.richTextBox.Lines[lineIndex];
            int startIndex = line.IndexOf(" (#");
            int length = (line.IndexOf(')') - startIndex) - 3;
            if ((startIndex >= 0) && (length > 0))
            {
                try
                {
                    return Convert.ToInt16(line.Substring(startIndex + 3, length));
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            return 0;
        }
    }
}
