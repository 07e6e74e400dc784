using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JellyBean
{
    public partial class Program : Form
    {
        public enum OP
        {
            DOWNLOAD,
            UPLOAD,
            VERIFY
        }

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

        private bool program;
        private bool data;
        private bool config;
        private bool id;
        private bool timeout;
        private bool next;
        private OP op;
        private ushort prog_addr;
        private ushort prog_size;
        private INSTR instr;
        private unsafe byte* memory;
        private ushort @base;
        private ushort addr;
        private ushort block;
        private ushort remaining;
        private ushort checksum;

        public Program(OP op, ushort prog_addr, ushort prog_size)
        {
            bool success = false;

            try
            {
                InitializeComponent();

                /* Initialise program and configuration data */

                InitialiseBody(op, prog_addr, prog_size);

                // If the form setup throws, the half-built form is disposed before the exception
                // leaves the constructor.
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

        private void Error(String str)
        {
            // The timer stops first, because the message box pumps messages and a later tick would
            // raise another error.
            timer.Stop();

            /* Callback may reference delegate remnant if this
             * isn't performed.
             */
            DevicePort.RemoveCallback();

            String title;

            if (op == OP.DOWNLOAD)
                title = "Download Memory";
            else
                title = "Verify Memory";

            MessageBox.Show(str, title,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);

            // DialogResult No closes the dialog, and FormClosing then closes the port.
            this.DialogResult = DialogResult.No;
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
        /// The first tick only sets the flag. A second tick with the flag still set is treated as a
        /// timeout.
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

            if (!DevicePort.Escape())
            {
                // A failed escape means the port is not open or the rate change failed.
                Error("Connection error");
            }
            else
            {
                int ret;

                // A result of -1 ends the dialog with an error and 0 ends it with success. Any
                // other value leaves it open.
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

            // The port stays open after success or cancel and is only closed after a failure.
            if (this.DialogResult == DialogResult.No)
            {
                DevicePort.Close();
            }
        }

        #endregion
    }
}
