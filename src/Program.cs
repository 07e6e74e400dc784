/*
 * Shows a modal progress dialog that writes the compiled image to the board, or, for upload and
 * verify, reads it back and compares it with the image. The board is driven one instruction at a
 * time: do_next sends an instruction, and each data arrival runs do_next again through the
 * DevicePort callback, which checks the reply and sends the next instruction until the sequence
 * ends or a check fails. A 500 ms timer raises a connection error when no complete reply arrives
 * within two ticks. The outcome is set in DialogResult: OK on success, No after an error, Cancel
 * from the button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JellyBean
{
    public partial class Program : Form
    {
        /// <summary>
        /// Download writes; upload and verify both read back and compare, and differ only in titles
        /// and messages.
        /// </summary>
        public enum OP
        {
            DOWNLOAD,
            UPLOAD,
            VERIFY
        }

        /// <summary>
        /// Each value is sent as its own byte, and a reply must begin with the same byte, so this
        /// order fixes the wire codes: NULL is 0, ESCAPE 1, up to INVALID at 18.
        /// </summary>
        public enum INSTR
        {
            NULL,
            ESCAPE,
            INITIALISE,
            GET_VERSION,
            ERASE_USER,
            SET_PROG,
            GET_PROG,
            SET_DATA,
            GET_DATA,
            SET_CONFIG,
            GET_CONFIG,
            SET_ID,
            GET_ID,
            SET_STATUS,
            GET_STATUS,
            USER_RUN,
            USER_STOP,
            REBOOT,
            INVALID
        }

        /// <summary>
        /// Steps still to be sent or checked. Each is cleared once its instruction is issued;
        /// program clears when no bytes remain.
        /// </summary>
        private bool program;
        private bool data;
        private bool config;
        private bool id;
        /// <summary>
        /// Set by the first timer tick and cleared whenever a complete reply has been handled; a
        /// second tick with it still set is a timeout.
        /// </summary>
        private bool timeout;
        /// <summary>
        /// True once the reply's instruction byte has matched and only its payload is still
        /// awaited.
        /// </summary>
        private bool next;
        private OP op;
        /// <summary>
        /// prog_addr and addr are word addresses; word addr starts at image byte memory[addr * 2].
        /// </summary>
        private ushort prog_addr;
        private ushort prog_size;
        private INSTR instr;
        private unsafe byte* memory;
        private ushort @base;
        private ushort addr;
        /// <summary>
        /// Bytes in the program chunk in flight; remaining counts program bytes not yet
        /// acknowledged, and checksum is the wrapping 16-bit sum of the chunk.
        /// </summary>
        private ushort block;
        private ushort remaining;
        private ushort checksum;

        /// <summary>
        /// If setup throws, the form is disposed before the exception leaves the constructor.
        /// </summary>
        public Program(OP op, ushort prog_addr, ushort prog_size)
        {
            bool success = false;

            try
            {
                InitializeComponent();

                /* Initialise program and configuration data */

                InitialiseBody(op, prog_addr, prog_size);

                success = true;
            }
            finally
            {
                if (!success)
                    base.Dispose(true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                        components.Dispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }

        #region Windows Form Designer generated code

        private ProgressBar progressBar;
        private Button cancelButton;
        private Timer timer;
        private System.ComponentModel.IContainer components;
        #endregion

        /// <summary>
        /// Stopping the timer first makes any do_next already queued return at once. Setting
        /// DialogResult to No closes the dialog, and FormClosing then closes the port.
        /// </summary>
        private void Error(String str)
        {
            timer.Stop();

            /* Callback may reference delegate remnant if this
             * isn't performed.
             */
            DevicePort.RemoveCallback();

            String title;

            if (op == OP.DOWNLOAD)
                title = "Download Memory";
            else if (op == OP.UPLOAD)
                title = "Upload Memory";
            else
                title = "Verify Memory";

            MessageBox.Show(str, title,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);

            this.DialogResult = DialogResult.No;
        }

        private unsafe void InitialiseBody(OP op, ushort prog_addr, ushort prog_size)
        {
            this.op = op;
            this.prog_addr = prog_addr;
            this.prog_size = prog_size;
            // Only the pointer is stored, so the image must stay in place while the dialog runs.
            memory = Compiler.image;

            // What is still to send or check: the program, no data EEPROM, the PIC options, and
            // the ID when one is set.
            program = prog_size > 0;
            data = false;
            config = true;
            id = !String.IsNullOrEmpty(Preferences.ID);

            instr = INSTR.NULL;
            next = false;
            timeout = false;
            addr = prog_addr;
            // prog_size counts words and remaining counts bytes, two per word.
            remaining = (ushort)(prog_size * 2);

            this.Text = op == OP.DOWNLOAD ? "Download Memory" : op == OP.UPLOAD ? "Upload Memory" : "Verify Memory";

            // One step a program byte, and one for each other reply.
            progressBar.Minimum = 0;
            progressBar.Maximum = remaining + 5;
            progressBar.Value = 0;

            // From here on, every data arrival runs do_next on the UI thread.
            DevicePort.AddCallback(this, do_next);

            timer.Interval = 500;
            timer.Start();
        }

        /// <summary>
        /// The config byte at p[0] and the 6 ID bytes at p[1] to p[6], from the PIC options.
        /// </summary>
        private unsafe void options(byte* p)
        {
            // The ID is padded with '0' to 12 hex digits and read as 6 bytes, so "1A2" gives 1A 20
            // 00 00 00 00. Characters past the twelfth are ignored, and non-hex characters make
            // Convert.ToByte throw.
            String s = (Preferences.ID ?? "").PadRight(12, '0');

            // Bit 0 is MasterClear, bit 1 HighPower and bit 2 USBStatus; all three set give 7.
            p[0] = (byte)((Preferences.MasterClear ? 1 : 0) | (Preferences.HighPower ? 2 : 0) | (Preferences.USBStatus ? 4 : 0));
            for (int i = 0; i < 6; i++)
                p[i + 1] = Convert.ToByte(s.Substring(i * 2, 2), 16);
        }

        /// <summary>
        /// With a negative at the message names the instruction; otherwise it gives the word
        /// address as four hex digits, e.g. 0x0120. The -1 is passed back as do_next's result.
        /// </summary>
        private int fail(int at)
        {
            Error(String.Format(at < 0 ? "{0} error on {2}" : "{0} error at address 0x{1:X4}",
                                op == OP.DOWNLOAD ? "Download" : op == OP.UPLOAD ? "Upload" : "Verify", at, instr));
            return -1;
        }

        /// <summary>
        /// Checks the reply to the instruction last sent and sends the next one. Returns 1 while
        /// more is to come (or the reply is still incomplete), 0 when done and -1 after an error.
        /// </summary>
        private unsafe int do_next()
        {
            // Room for the largest reply: a 32-byte block plus its 2 checksum bytes.
            byte* buf = stackalloc byte[34];
            byte* opts = stackalloc byte[7];
            bool prog = instr == INSTR.SET_PROG || instr == INSTR.GET_PROG;
            int len, i;

            // Error stops the timer; a call that was already queued then has nothing to do.
            if (!timer.Enabled)
                return -1;

            // Rebuilt on every call, so the bytes sent by SET_CONFIG and SET_ID, and those
            // compared for GET_CONFIG and GET_ID, follow the current Preferences.
            options(opts);

            if (instr != INSTR.NULL)
            {
                // The instruction byte is read alone first, so that a lone INVALID is seen.
                if (!next)
                {
                    // Nothing has arrived yet, so wait for the next data arrival or the timer.
                    if (DevicePort.Read(buf, 1, false) != 0)
                        return 1;
                    if (buf[0] != (byte)instr)
                        return fail(prog ? addr : -1);
                    next = true;
                }

                // Payload after the instruction byte: 2 checksum bytes for SET_PROG, the block
                // plus checksum for GET_PROG, 1 config byte, 6 ID bytes, and none otherwise.
                len = instr == INSTR.SET_PROG ? 2 : instr == INSTR.GET_PROG ? block + 2 :
                      instr == INSTR.GET_CONFIG ? 1 : instr == INSTR.GET_ID ? 6 : 0;
                // The payload is read only once all of it has arrived. Read refuses more than 32
                // bytes, so a 34-byte GET_PROG reply is read as 32 then 2.
                if (DevicePort.BytesToRead < len)
                    return 1;
                if (len > 0)
                    DevicePort.Read(buf, Math.Min(len, 32), false);
                if (len > 32)
                    DevicePort.Read(buf + 32, len - 32, false);
                next = false;

                // A mismatch at byte i reports word addr + i / 2, so i = 5 at addr 0x100 reports
                // 0x0102.
                for (i = 0; instr == INSTR.GET_PROG && i < block; i++)
                    if (buf[i] != memory[addr * 2 + i])
                        return fail(addr + i / 2);
                // The last two payload bytes are the checksum, low byte first, and must equal the
                // sum computed when the block was sent.
                if (prog && (buf[len - 2] | (buf[len - 1] << 8)) != checksum)
                    return fail(addr);
                if (instr == INSTR.GET_CONFIG && buf[0] != opts[0])
                    return fail(-1);
                for (i = 0; instr == INSTR.GET_ID && i < 6; i++)
                    if (buf[i] != opts[i + 1])
                        return fail(-1);

                if (prog)
                {
                    // A 32-byte block moves addr on by 16 words.
                    addr += (ushort)(block / 2);
                    remaining -= block;
                    program = remaining > 0;
                }
                progressBar.Value = Math.Min(progressBar.Maximum, progressBar.Value + (prog ? block : 1));
            }
            // A complete reply, or the first call, restarts the timeout window.
            timeout = false;

            // The next instruction of the sequence.
            if (instr == INSTR.NULL)
                instr = INSTR.ESCAPE;
            else if (instr == INSTR.ESCAPE && op == OP.DOWNLOAD)
                instr = INSTR.ERASE_USER;
            else if (program)
            {
                instr = op == OP.DOWNLOAD ? INSTR.SET_PROG : INSTR.GET_PROG;
                // Blocks are 32 bytes except the last, so 80 bytes go as 32, 32 and 16.
                block = Math.Min((ushort)32, remaining);
                for (checksum = 0, i = 0; i < block; i++)
                    checksum += memory[addr * 2 + i];
            }
            else if (config)
            {
                config = false;
                instr = op == OP.DOWNLOAD ? INSTR.SET_CONFIG : INSTR.GET_CONFIG;
            }
            else if (id)
            {
                id = false;
                instr = op == OP.DOWNLOAD ? INSTR.SET_ID : INSTR.GET_ID;
            }
            else if (Preferences.AutoRun && instr != INSTR.USER_RUN)
                instr = INSTR.USER_RUN;
            else
            {
                progressBar.Value = progressBar.Maximum;
                this.DialogResult = DialogResult.OK;
                return 0;
            }

            // Instruction byte, then for program blocks the word address low byte first and the
            // block length, then the block bytes, the config byte or the 6 ID bytes for the SET
            // instructions.
            DevicePort.Write((byte)instr);
            if (instr == INSTR.SET_PROG || instr == INSTR.GET_PROG)
            {
                DevicePort.Write(addr);
                DevicePort.Write((byte)block);
            }
            if (instr == INSTR.SET_PROG)
                DevicePort.Write(memory + addr * 2, block);
            else if (instr == INSTR.SET_CONFIG)
                DevicePort.Write(opts[0]);
            else if (instr == INSTR.SET_ID)
                DevicePort.Write(opts + 1, 6);
            // 1 means a reply is now awaited.
            return 1;
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.cancelButton = new System.Windows.Forms.Button();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(29, 37);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(300, 23);
            this.progressBar.TabIndex = 0;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(142, 95);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // timer
            // 
            this.timer.Enabled = false;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // Program
            // 
            this.AcceptButton = this.cancelButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(359, 148);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.progressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Program";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.Program_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Program_FormClosing);
            this.ResumeLayout(false);

        }
        #endregion

        #region Event-handling methods

        /// <summary>
        /// The first tick only arms the timeout; a second tick with no reply handled in between
        /// raises the error.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (!timeout)
                timeout = true;
            else
            {
                Error("Connection timeout");
            }
        }

        private void Program_Shown(object sender, EventArgs e)
        {
            /* Update needed as handleless window has no callback message
             * from thread.
             */
            Update();

            // A closed port or a failed baud switch ends the dialog with a connection error.
            if (!DevicePort.Escape())
            {
                Error("Connection error");
            }
            else
            {
                int ret;

                // This call sends ESCAPE. A result of 0 or -1 has to set DialogResult here,
                // because no data event has started the exchange yet.
                ret = do_next();
                if (ret == -1)
                    this.DialogResult = DialogResult.No;
                else if (ret == 0)
                    this.DialogResult = DialogResult.OK;
            }
        }

        private void Program_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer.Stop();

            /* Callback may reference delegate remnant if this
             * isn't performed.
             */
            DevicePort.RemoveCallback();

            // The port is closed only after an error, so the next Open scans again; after Cancel
            // or success it stays open.
            if (this.DialogResult == DialogResult.No)
            {
                DevicePort.Close();
            }
        }

        #endregion
    }
}
