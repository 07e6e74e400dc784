/*
 * Provides a terminal-style console as an MDI child form that exchanges bytes with a device
 * through the static DevicePort. Typed characters are written to the port as they are pressed, and
 * a 10 ms timer polls the port and appends what arrives to the rich text box. Local echo decides
 * whether keystrokes also appear in the box or only what the device sends back. The static open
 * and paused flags are shared with other code; paused stops both sending and receiving. Closing
 * the form stops the timer, closes the port and refreshes the parent's menus.
 */
namespace JellyBean {
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.ExceptionServices;
using System;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;

    public partial class ConsoleWindow : Form {
        
        // Global Variables -------------------------------------------

        public static bool open    = false;   // console window open state
        /// <summary>
        /// The key handlers and the timer all check this flag, so while it is set keys go to the
        /// box without being sent and the port is not read.
        /// </summary>
        public static bool paused  = false;   // suspend data transmission

        // Private Variables ------------------------------------------
        private Form1 parent;
 
        // Initialisation ---------------------------------------------

        public ConsoleWindow (Form parent) {
            // The MDI parent must be set before InitialiseBody, which casts MdiParent to Form1.
            try {
                // set parent window
                MdiParent = parent;

                // define components
                InitializeComponent();

                // now specialise components
                InitialiseBody();

                // maximise window if no space for full size
                if ((parent.ClientSize.Width  >= Size.Width) &&
                    (parent.ClientSize.Height >= Size.Height)) return;
                // Reached only when the parent's client area is narrower or shorter than the
                // form's designed size.
                WindowState = FormWindowState.Maximized;
            }
            catch {
                // Frees whatever was created before the failure, then rethrows so the caller still
                // sees the original exception.
                base.Dispose(true);     // release all managed and unmanaged resources
                throw;
            }
        }

        /// <summary>
        /// Applies the saved echo preference, terminal behaviour, font and tab stops, and the
        /// parent's context menu. It then flushes the port so bytes received before the window
        /// opened are not shown.
        /// </summary>
        private void InitialiseBody () {
            // create HyperTerminal console

            // set parent window
            parent = (Form1) MdiParent;

            // setup user service toolbar
            echoToolStripButton.Checked = Preferences.LocalEcho;

            // *** important ***
            // must be REGULAR (or bold) to position cursor exactly

            // setup terminal
            richTextBox.AllowDrop           = false;
            richTextBox.EnableAutoDragDrop  = false;
            richTextBox.AcceptsTab          = true;
            richTextBox.AutoWordSelection   = false;
            richTextBox.WordWrap            = false;
            InitialiseFontTabs();

            // restore context menu
            richTextBox.ContextMenuStrip = ((Form1) MdiParent).getContextMenuStrip();

            // flush RX buffer
            DevicePort.Flush();
        }

        /// <summary>
        /// Builds a regular monospace font and sets 32 tab stops spaced by the configured number of
        /// character columns.
        /// </summary>
        private void InitialiseFontTabs () {
            Font font = new Font(new FontFamily(GenericFontFamilies.Monospace),Preferences.FontSize,FontStyle.Regular);
            richTextBox.Font = font;

            int tabColumns = Preferences.Tabs;
            Size proposedSize = new Size();
            Size mSize  = TextRenderer.MeasureText("m",  font,proposedSize,TextFormatFlags.NoPadding);
            Size mmSize = TextRenderer.MeasureText("mm", font,proposedSize,TextFormatFlags.NoPadding);
            // Measuring "mm" minus "m" removes fixed overhead and leaves one character's width.
            // With Tabs = 4 and a width of 7 pixels, the stops fall at 28, 56, 84 and so on, up to
            // 896.
            int fontWidth  = mmSize.Width - mSize.Width;
            int[] tabs = new int[32];
            for (int i = 0; i < 32; i++) {
                tabs[i] = tabColumns * (i + 1) * fontWidth;
            }
            richTextBox.SelectionTabs = tabs;
        }            

        // Console Window event handlers -------------------------------

        private void richTextBox_SelectionChanged (object sender, EventArgs e) {
            parent.update_menus_toolstrip();
        }

        private void ConsoleWindow_Activated (object sender, EventArgs e) {
            parent.update_menus_toolstrip();
        }

        private void ConsoleWindow_Deactivate (object sender, EventArgs e) {
            parent.update_menus_toolstrip();
        }

        /// <summary>
        /// Also resets Internet.serverPaused before the parent's menus are updated.
        /// </summary>
        private void ConsoleWindow_FormClosing (object sender, FormClosingEventArgs e) {
            timer.Stop();
            DevicePort.Close();

            // reset parent flags
            open = false;
            Internet.serverPaused = false;

            // update toolstrip in case console opened/closed from menu
            parent.update_menus_toolstrip();
        }

        private void clearToolStripButton_Click (object sender, EventArgs e)
        {
            richTextBox.Clear();
        }

        private void echoToolStripButton_Click (object sender, EventArgs e) {
            Preferences.LocalEcho = echoToolStripButton.Checked;
        }

        /// <summary>
        /// Return is sent as a single line-feed byte (0x0A), with the caret moved to the end first
        /// so echoed text follows the last output.
        /// </summary>
        private void richTextBox_KeyDown (object sender, KeyEventArgs e) {
            if (richTextBox.Focused && !paused) {
                if (e.KeyData == Keys.Return) {
                    richTextBox.SelectionStart  = int.MaxValue;
                    richTextBox.SelectionLength = 0;
                    richTextBox.ScrollToCaret();
                    // A failed open or a nonzero result from Write is reported as a lost
                    // connection.
                    if (!DevicePort.Open(true) || (DevicePort.Write((byte)0x0A) != 0)) {
                        MessageBox.Show(
                            "USB communications lost.\n"+
                            "Close this application, reconnect the\n"+
                            "USB device, then restart the application.","Console", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // With echo off, suppressing the key also stops the KeyPress event, so no line
                    // break is added locally.
                    if (!Preferences.LocalEcho) e.SuppressKeyPress = true;
                }
            }
        }

        private void richTextBox_KeyPress (object sender, KeyPressEventArgs e) {
            if (richTextBox.Focused && !paused) {
                // Backspace is neither sent nor applied to the text.
                if (e.KeyChar == 0x08) {                // handle backspace
                    e.Handled = true;
                }
                else if (e.KeyChar == '\r') {           // terminate line
                    // Return was already sent by the KeyDown handler, so it is not sent a second
                    // time here.
                    e.Handled = true;
                }
                else if (!char.IsControl(e.KeyChar) || (e.KeyChar == '\t')) {
                    richTextBox.SelectionStart  = int.MaxValue;
                    richTextBox.SelectionLength = 0;
                    if (!DevicePort.Open(true) || (DevicePort.Write((byte)e.KeyChar) != 0)) {
                        MessageBox.Show(
                            "USB communications lost.\n"+
                            "Close this application, reconnect the\n"+
                            "USB device, then restart the application.","Console", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    if (!Preferences.LocalEcho) e.Handled = true;
                }
            }
        }

        private void timer_Tick (object sender, EventArgs e) {     // read USB port
            if (!paused) {
                int b;
                StringBuilder text = new StringBuilder(16);
                int count = 0;
                // Bytes are read until the port is empty or 16 have been taken, and the rest wait
                // for later ticks.
                while (DevicePort.BytesToRead > 0) {
                    b = DevicePort.Read(false);
                    // CR and LF each become a line break, so a CR LF pair gives two breaks.
                    if ((b == 0x0A) || (b == 0x0D)) {   // new line
                        text.Append("\n");
                    }
                    else if (b == 0x09) {               // tab
                        text.Append("\t");
                    }
                    else if (b == 0x0C) {               // clear console
                        // Form feed empties the box and drops text gathered earlier in the same
                        // tick; only bytes after it are shown.
                        richTextBox.Clear();
                        text.Length = 0;
                    }
                    else if (b >= 0x20) {               // ignore non printable characters
                        text.Append((char)b);
                    }
                    if (++count >= 16) break;           // speed up response time
                }
                if (text.Length > 0) {
                    richTextBox.AppendText(text.ToString());
                    richTextBox.SelectionStart  = int.MaxValue;
                    richTextBox.SelectionLength = 0;
                    // Scrolling is skipped while minimised, but the caret still moves to the end.
                    if (WindowState != FormWindowState.Minimized) {
                        richTextBox.ScrollToCaret();
                    }
                }
            }
        }
    }
}
