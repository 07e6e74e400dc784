/*
 * A fixed options dialog that copies four values from Preferences into its controls when it is
 * built and writes them back only when OK is clicked, so Cancel leaves Preferences untouched. The
 * ID box accepts at most 12 characters, shows letters in upper case and filters keystrokes to
 * hexadecimal digits. Each control carries a help string shown through the title-bar help button.
 */
namespace JellyBean
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class PicOptionsDialog : Form
    {
        private CheckBox masterClearCheckBox;
        private CheckBox highPowerCheckBox;
        private CheckBox usbStatusCheckBox;
        private Label idLabel;
        private TextBox idTextBox;
        private Button okButton;
        private Button cancelButton;
        private HelpProvider helpProvider;
        private Container components;

        public PicOptionsDialog()
        {
            // If InitializeComponent or reading Preferences throws, the flag stays false and the
            // finally block disposes the half-built form before the exception propagates.
            bool constructed = false;
            try
            {
                this.InitializeComponent();
                this.masterClearCheckBox.Checked = Preferences.MasterClear;
                this.highPowerCheckBox.Checked = Preferences.HighPower;
                this.usbStatusCheckBox.Checked = Preferences.USBStatus;
                this.idTextBox.Text = Preferences.ID;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Disposal of components sits in a try so that the base form is still disposed if that
        /// call throws.
        /// </summary>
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

        private void InitializeComponent()
        {
            this.masterClearCheckBox = new CheckBox();
            this.highPowerCheckBox = new CheckBox();
            this.usbStatusCheckBox = new CheckBox();
            this.idLabel = new Label();
            this.idTextBox = new TextBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.helpProvider = new HelpProvider();
            base.SuspendLayout();
            this.masterClearCheckBox.AutoSize = true;
            this.masterClearCheckBox.Checked = true;
            this.masterClearCheckBox.CheckState = CheckState.Checked;
            this.helpProvider.SetHelpString(this.masterClearCheckBox, "If checked, enables the onboard pushbutton as a processor reset button. If not checked then MCLR (pin 12) is available as a general purpose input pin.");
            this.masterClearCheckBox.Location = new Point(58, 29);
            this.masterClearCheckBox.Name = "masterClearCheckBox";
            this.helpProvider.SetShowHelp(this.masterClearCheckBox, true);
            this.masterClearCheckBox.Size = new Size(121, 17);
            this.masterClearCheckBox.TabIndex = 0;
            this.masterClearCheckBox.Text = "&Master Clear Enable";
            this.masterClearCheckBox.UseVisualStyleBackColor = true;
            this.highPowerCheckBox.AutoSize = true;
            this.helpProvider.SetHelpString(this.highPowerCheckBox, "Requests 500mA from the host PC as opposed to the standard 100mA of current.");
            this.highPowerCheckBox.Location = new Point(58, 65);
            this.highPowerCheckBox.Name = "highPowerCheckBox";
            this.helpProvider.SetShowHelp(this.highPowerCheckBox, true);
            this.highPowerCheckBox.Size = new Size(143, 17);
            this.highPowerCheckBox.TabIndex = 1;
            this.highPowerCheckBox.Text = "USB High &Power Device";
            this.highPowerCheckBox.UseVisualStyleBackColor = true;
            this.usbStatusCheckBox.AutoSize = true;
            this.usbStatusCheckBox.Checked = true;
            this.usbStatusCheckBox.CheckState = CheckState.Checked;
            this.helpProvider.SetHelpString(this.usbStatusCheckBox, "If checked, the onboard LED displays the status of the USB connection (off = not attached or program running, flashing = configuring, on = ready).");
            this.usbStatusCheckBox.Location = new Point(58, 101);
            this.usbStatusCheckBox.Name = "usbStatusCheckBox";
            this.helpProvider.SetShowHelp(this.usbStatusCheckBox, true);
            this.usbStatusCheckBox.Size = new Size(111, 17);
            this.usbStatusCheckBox.TabIndex = 2;
            this.usbStatusCheckBox.Text = "&Show USB Status";
            this.usbStatusCheckBox.UseVisualStyleBackColor = true;
            this.helpProvider.SetHelpString(this.idLabel, "A 12 hexadecimal-digit code used for identification purposes.");
            this.idLabel.Location = new Point(59, 147);
            this.idLabel.Name = "idLabel";
            this.helpProvider.SetShowHelp(this.idLabel, true);
            this.idLabel.Size = new Size(21, 13);
            this.idLabel.TabIndex = 3;
            this.idLabel.Text = "&ID:";
            this.idTextBox.CharacterCasing = CharacterCasing.Upper;
            this.helpProvider.SetHelpString(this.idTextBox, "A 12 hexadecimal-digit code used for identification purposes.");
            this.idTextBox.Location = new Point(84, 143);
            this.idTextBox.MaxLength = 12;
            this.idTextBox.Name = "idTextBox";
            this.helpProvider.SetShowHelp(this.idTextBox, true);
            this.idTextBox.Size = new Size(100, 20);
            this.idTextBox.TabIndex = 4;
            this.idTextBox.KeyPress += new KeyPressEventHandler(this.idTextBox_KeyPress);
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(39, 197);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "&OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(144, 197);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            base.AcceptButton = this.okButton;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.cancelButton;
            base.ClientSize = new Size(259, 254);
            base.Controls.Add(this.masterClearCheckBox);
            base.Controls.Add(this.highPowerCheckBox);
            base.Controls.Add(this.usbStatusCheckBox);
            base.Controls.Add(this.idLabel);
            base.Controls.Add(this.idTextBox);
            base.Controls.Add(this.okButton);
            base.Controls.Add(this.cancelButton);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.HelpButton = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "PicOptionsDialog";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            this.Text = "PIC Options";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Digits, letters A to F in either case and backspace (char 8) pass through; any other key
        /// is marked handled, so it never reaches the box. Example: 'g' is upper-cased to 'G',
        /// which compares above 'F', so it is rejected.
        /// </summary>
        private void idTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar))
            {
                if (!(char.ToUpper(e.KeyChar).CompareTo('A') >= 0) || !(char.ToUpper(e.KeyChar).CompareTo('F') <= 0))
                {
                    if (e.KeyChar.CompareTo(Convert.ToChar(8)) != 0)
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Preferences.MasterClear = this.masterClearCheckBox.Checked;
            Preferences.HighPower = this.highPowerCheckBox.Checked;
            Preferences.USBStatus = this.usbStatusCheckBox.Checked;
            Preferences.ID = this.idTextBox.Text;
            // The warning only informs: the values are already saved, and the button's
            // DialogResult of OK still closes the dialog.
            if (Preferences.HighPower)
            {
                MessageBox.Show("Only select this option if the connected\nUSB port is capable of supplying high power.\nThis may mean a port on the main PC unit\nrather than a hub port.", "USB High Power Device", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
