using System;
using System.Collections.Generic;
using System.Text;

namespace JellyBean
{
    public partial class Wizard : System.Windows.Forms.Form
    {

        /// <summary>
        /// Sets the remaining interrupt check boxes and clash icons, then builds the Motors and LCD
        /// tab pages. It stops partway through lcdData7ClashPictureBox. That icon's size, size mode
        /// and tab settings are applied at the start of InitializeDialogLayout, so neither method
        /// alone leaves it complete.
        /// </summary>
        private void InitializeMotorsLcdTabs()
        {
            // This is a separate manager over the same Wizard resources as InitializeDialogLayout.
            // Keys here follow the same "controlName.Property" rule.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Wizard));
            this.interrupt2CheckBox.Location = new System.Drawing.Point(38, 54);
            this.interrupt2CheckBox.Name = "interrupt2CheckBox";
            this.interrupt2CheckBox.Size = new System.Drawing.Size(50, 17);
            this.interrupt2CheckBox.TabIndex = 4;
            this.interrupt2CheckBox.Text = "Pin 2";
            this.interrupt2CheckBox.UseVisualStyleBackColor = false;
            // These boxes use Click rather than CheckedChanged. Click is raised by mouse and
            // keyboard toggles but not when code assigns Checked, so code that clears the boxes
            // does not re-enter interruptsCheckBox_Click. Every interrupt box shares this handler
            // and arrives as sender.
            this.interrupt2CheckBox.Click += new System.EventHandler(this.interruptsCheckBox_Click);
            this.interrupt1CheckBox.AutoSize = true;
            this.interrupt1CheckBox.BackColor = System.Drawing.Color.Transparent;
            this.interrupt1CheckBox.Location = new System.Drawing.Point(38, 26);
            this.interrupt1CheckBox.Name = "interrupt1CheckBox";
            this.interrupt1CheckBox.Size = new System.Drawing.Size(50, 17);
            this.interrupt1CheckBox.TabIndex = 0;
            this.interrupt1CheckBox.Text = "Pin 1";
            this.interrupt1CheckBox.UseVisualStyleBackColor = false;
            this.interrupt1CheckBox.Click += new System.EventHandler(this.interruptsCheckBox_Click);
            // A transparent back colour lets the parent's background show through the icon's
            // transparent pixels. TabStop is false, so the TabIndex values 66 to 76 play no part
            // in keyboard navigation.
            this.interrupt11ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
            // Each clash icon has its own resource entry keyed by control name. Changing the icon
            // means replacing every entry, and an absent key leaves that box without an image.
            this.interrupt11ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("interrupt11ClashPictureBox.Image")));
            // Icon rows are 28 pixels apart starting at Y 25, so pin n sits at 25 + 28 × (n − 1);
            // pin 11 is at 25 + 280 = 305. Each check box sits one pixel lower, with pin 1 at 26.
            // The boxes start at X 38, eight pixels right of the icon's edge at 14 + 16 = 30.
            this.interrupt11ClashPictureBox.Location = new System.Drawing.Point(14, 305);
            this.interrupt11ClashPictureBox.Name = "interrupt11ClashPictureBox";
            this.interrupt11ClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.interrupt11ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.interrupt11ClashPictureBox.TabIndex = 76;
            this.interrupt11ClashPictureBox.TabStop = false;
            this.interrupt10ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.interrupt10ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("interrupt10ClashPictureBox.Image")));
            this.interrupt10ClashPictureBox.Location = new System.Drawing.Point(14, 277);
            this.interrupt10ClashPictureBox.Name = "interrupt10ClashPictureBox";
            this.interrupt10ClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.interrupt10ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.interrupt10ClashPictureBox.TabIndex = 75;
            this.interrupt10ClashPictureBox.TabStop = false;
            this.interrupt9ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.interrupt9ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("interrupt9ClashPictureBox.Image")));
            this.interrupt9ClashPictureBox.Location = new System.Drawing.Point(14, 249);
            this.interrupt9ClashPictureBox.Name = "interrupt9ClashPictureBox";
            this.interrupt9ClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.interrupt9ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.interrupt9ClashPictureBox.TabIndex = 74;
            this.interrupt9ClashPictureBox.TabStop = false;
            this.interrupt8ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.interrupt8ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("interrupt8ClashPictureBox.Image")));
            this.interrupt8ClashPictureBox.Location = new System.Drawing.Point(14, 221);
            this.interrupt8ClashPictureBox.Name = "interrupt8ClashPictureBox";
            this.interrupt8ClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.interrupt8ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.interrupt8ClashPictureBox.TabIndex = 73;
            this.interrupt8ClashPictureBox.TabStop = false;
            this.interrupt7ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.interrupt7ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("interrupt7ClashPictureBox.Image")));
            this.interrupt7ClashPictureBox.Location = new System.Drawing.Point(14, 193);
            this.interrupt7ClashPictureBox.Name = "interrupt7ClashPictureBox";
            this.interrupt7ClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.interrupt7ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.interrupt7ClashPictureBox.TabIndex = 72;
            this.interrupt7ClashPictureBox.TabStop = false;
            this.interrupt6ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.interrupt6ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("interrupt6ClashPictureBox.Image")));
            this.interrupt6ClashPictureBox.Location = new System.Drawing.Point(14, 165);
            this.interrupt6ClashPictureBox.Name = "interrupt6ClashPictureBox";
            this.interrupt6ClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.interrupt6ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.interrupt6ClashPictureBox.TabIndex = 71;
            this.interrupt6ClashPictureBox.TabStop = false;
            this.interrupt5ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.interrupt5ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("interrupt5ClashPictureBox.Image")));
            this.interrupt5ClashPictureBox.Location = new System.Drawing.Point(14, 137);
            this.interrupt5ClashPictureBox.Name = "interrupt5ClashPictureBox";
            this.interrupt5ClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.interrupt5ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.interrupt5ClashPictureBox.TabIndex = 70;
            this.interrupt5ClashPictureBox.TabStop = false;
            this.interrupt4ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.interrupt4ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("interrupt4ClashPictureBox.Image")));
            this.interrupt4ClashPictureBox.Location = new System.Drawing.Point(14, 109);
            this.interrupt4ClashPictureBox.Name = "interrupt4ClashPictureBox";
            this.interrupt4ClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.interrupt4ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.interrupt4ClashPictureBox.TabIndex = 69;
            this.interrupt4ClashPictureBox.TabStop = false;
            this.interrupt3ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.interrupt3ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("interrupt3ClashPictureBox.Image")));
            this.interrupt3ClashPictureBox.Location = new System.Drawing.Point(14, 81);
            this.interrupt3ClashPictureBox.Name = "interrupt3ClashPictureBox";
            this.interrupt3ClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.interrupt3ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.interrupt3ClashPictureBox.TabIndex = 68;
            this.interrupt3ClashPictureBox.TabStop = false;
            this.interrupt2ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.interrupt2ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("interrupt2ClashPictureBox.Image")));
            this.interrupt2ClashPictureBox.Location = new System.Drawing.Point(14, 53);
            this.interrupt2ClashPictureBox.Name = "interrupt2ClashPictureBox";
            this.interrupt2ClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.interrupt2ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.interrupt2ClashPictureBox.TabIndex = 67;
            this.interrupt2ClashPictureBox.TabStop = false;
            this.interrupt1ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.interrupt1ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("interrupt1ClashPictureBox.Image")));
            this.interrupt1ClashPictureBox.Location = new System.Drawing.Point(14, 25);
            this.interrupt1ClashPictureBox.Name = "interrupt1ClashPictureBox";
            this.interrupt1ClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.interrupt1ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.interrupt1ClashPictureBox.TabIndex = 66;
            this.interrupt1ClashPictureBox.TabStop = false;
            this.motorsTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.motorsTabPage.Controls.Add(this.stepperGroupBox);
            this.motorsTabPage.Controls.Add(this.servosGroupBox);
            this.motorsTabPage.Controls.Add(this.motorsResetButton);
            this.motorsTabPage.Controls.Add(this.motorsPanel);
            // tabControl1 positions its pages itself. The (4, 22) offset and 726 x 467 size
            // reproduce its display area and are overwritten when the tab control lays out the
            // page.
            this.motorsTabPage.Location = new System.Drawing.Point(4, 22);
            this.motorsTabPage.Name = "motorsTabPage";
            this.motorsTabPage.Size = new System.Drawing.Size(726, 467);
            this.motorsTabPage.TabIndex = 7;
            this.motorsTabPage.Text = "Motors";
            // This tooltip appears only when tabControl1.ShowToolTips is true.
            this.motorsTabPage.ToolTipText = "Servo, stepper and DC motors";
            // The LCD page uses the same tabPage_Enter handler. It runs each time focus moves into
            // this page.
            this.motorsTabPage.Enter += new System.EventHandler(this.tabPage_Enter);
            this.stepperGroupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.stepperGroupBox.Controls.Add(this.bridge1BComboBox);
            this.stepperGroupBox.Controls.Add(this.bridge2BClashPictureBox);
            this.stepperGroupBox.Controls.Add(this.bridge2AClashPictureBox);
            this.stepperGroupBox.Controls.Add(this.bridge1BClashPictureBox);
            // Keeping the four radio buttons inside stepperPanel makes them one exclusive group,
            // because radio buttons exclude each other per parent container. Only one of them can
            // be checked, and clicking one clears no radio button outside the panel.
            this.stepperGroupBox.Controls.Add(this.stepperPanel);
            this.stepperGroupBox.Controls.Add(this.bridge1AClashPictureBox);
            this.stepperGroupBox.Controls.Add(this.bridge1AComboBox);
            this.stepperGroupBox.Controls.Add(this.bridge2BComboBox);
            this.stepperGroupBox.Controls.Add(this.bridge2AComboBox);
            this.stepperGroupBox.Controls.Add(this.bridge2BLabel);
            this.stepperGroupBox.Controls.Add(this.bridge2ALabel);
            this.stepperGroupBox.Controls.Add(this.bridge1BLabel);
            this.stepperGroupBox.Controls.Add(this.bridge1ALabel);
            this.stepperGroupBox.Controls.Add(this.stepperSpeedNumericUpDown);
            this.stepperGroupBox.Controls.Add(this.stepperSpeedLabel);
            this.stepperGroupBox.Location = new System.Drawing.Point(172, 17);
            this.stepperGroupBox.Name = "stepperGroupBox";
            this.stepperGroupBox.Size = new System.Drawing.Size(179, 358);
            this.stepperGroupBox.TabIndex = 1;
            this.stepperGroupBox.TabStop = false;
            this.stepperGroupBox.Text = "Stepper/DC motors";
            // This box uses the same pin list as the LCD boxes: index 0 is the empty entry and
            // SelectedIndex n selects "pinn". DropDownList rules out typed values, so only these
            // twelve entries or no selection (-1) can occur.
            this.bridge1BComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bridge1BComboBox.FormattingEnabled = true;
            this.bridge1BComboBox.Items.AddRange(new object[] {
            "",
            "pin1",
            "pin2",
            "pin3",
            "pin4",
            "pin5",
            "pin6",
            "pin7",
            "pin8",
            "pin9",
            "pin10",
            "pin11"});
            // Bridge rows are 35 pixels apart: 1A at 164, 1B at 199, 2A at 234 and 2B at 269. Each
            // clash icon sits 3 pixels lower (167, 202, 237, 272) and each label 4 lower. Label X
            // 37 plus width 23 ends at 60, two pixels before the box at 62.
            this.bridge1BComboBox.Location = new System.Drawing.Point(62, 199);
            this.bridge1BComboBox.Name = "bridge1BComboBox";
            this.bridge1BComboBox.Size = new System.Drawing.Size(73, 21);
            this.bridge1BComboBox.TabIndex = 4;
            // All four bridge boxes share bridgeComboBox_SelectedIndexChanged. It runs for user
            // picks and also whenever code changes the selection.
            this.bridge1BComboBox.SelectedIndexChanged += new System.EventHandler(this.bridgeComboBox_SelectedIndexChanged);
            this.bridge2BClashPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.bridge2BClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("bridge2BClashPictureBox.Image")));
            this.bridge2BClashPictureBox.Location = new System.Drawing.Point(14, 272);
            this.bridge2BClashPictureBox.Name = "bridge2BClashPictureBox";
            this.bridge2BClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.bridge2BClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.bridge2BClashPictureBox.TabIndex = 136;
            this.bridge2BClashPictureBox.TabStop = false;
            this.bridge2AClashPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.bridge2AClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("bridge2AClashPictureBox.Image")));
            this.bridge2AClashPictureBox.Location = new System.Drawing.Point(14, 237);
            this.bridge2AClashPictureBox.Name = "bridge2AClashPictureBox";
            this.bridge2AClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.bridge2AClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.bridge2AClashPictureBox.TabIndex = 135;
            this.bridge2AClashPictureBox.TabStop = false;
            this.bridge1BClashPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.bridge1BClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("bridge1BClashPictureBox.Image")));
            this.bridge1BClashPictureBox.Location = new System.Drawing.Point(14, 202);
            this.bridge1BClashPictureBox.Name = "bridge1BClashPictureBox";
            this.bridge1BClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.bridge1BClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.bridge1BClashPictureBox.TabIndex = 134;
            this.bridge1BClashPictureBox.TabStop = false;
            // None of these four buttons is checked here. Until the user clicks one or code sets
            // Checked, no motor mode is selected. TabIndex 0 to 3 follows their top-to-bottom
            // order, 30 pixels apart from Y 7.
            this.stepperPanel.Controls.Add(this.dcMotorsRadioButton);
            this.stepperPanel.Controls.Add(this.halfStepStepperRadioButton);
            this.stepperPanel.Controls.Add(this.highTorqueStepperRadioButton);
            this.stepperPanel.Controls.Add(this.standardStepperRadioButton);
            this.stepperPanel.Location = new System.Drawing.Point(23, 25);
            this.stepperPanel.Name = "stepperPanel";
            this.stepperPanel.Size = new System.Drawing.Size(133, 123);
            this.stepperPanel.TabIndex = 0;
            this.dcMotorsRadioButton.AutoSize = true;
            this.dcMotorsRadioButton.Location = new System.Drawing.Point(7, 7);
            this.dcMotorsRadioButton.Name = "dcMotorsRadioButton";
            this.dcMotorsRadioButton.Size = new System.Drawing.Size(80, 17);
            this.dcMotorsRadioButton.TabIndex = 0;
            this.dcMotorsRadioButton.TabStop = true;
            this.dcMotorsRadioButton.Text = "DC motor(s)";
            this.dcMotorsRadioButton.UseVisualStyleBackColor = true;
            // All four buttons share bridgeRadioButton_Click. The handler runs for the button the
            // user clicks; the button that gets cleared raises no Click, and neither does
            // assigning Checked in code.
            this.dcMotorsRadioButton.Click += new System.EventHandler(this.bridgeRadioButton_Click);
            this.halfStepStepperRadioButton.AutoSize = true;
            this.halfStepStepperRadioButton.Location = new System.Drawing.Point(7, 97);
            this.halfStepStepperRadioButton.Name = "halfStepStepperRadioButton";
            this.halfStepStepperRadioButton.Size = new System.Drawing.Size(105, 17);
            this.halfStepStepperRadioButton.TabIndex = 3;
            this.halfStepStepperRadioButton.TabStop = true;
            this.halfStepStepperRadioButton.Text = "Half-step stepper";
            this.halfStepStepperRadioButton.UseVisualStyleBackColor = true;
            this.halfStepStepperRadioButton.Click += new System.EventHandler(this.bridgeRadioButton_Click);
            this.highTorqueStepperRadioButton.AutoSize = true;
            this.highTorqueStepperRadioButton.Location = new System.Drawing.Point(7, 67);
            this.highTorqueStepperRadioButton.Name = "highTorqueStepperRadioButton";
            this.highTorqueStepperRadioButton.Size = new System.Drawing.Size(118, 17);
            this.highTorqueStepperRadioButton.TabIndex = 2;
            this.highTorqueStepperRadioButton.TabStop = true;
            this.highTorqueStepperRadioButton.Text = "High-torque stepper";
            this.highTorqueStepperRadioButton.UseVisualStyleBackColor = true;
            this.highTorqueStepperRadioButton.Click += new System.EventHandler(this.bridgeRadioButton_Click);
            this.standardStepperRadioButton.AutoSize = true;
            this.standardStepperRadioButton.Location = new System.Drawing.Point(7, 37);
            this.standardStepperRadioButton.Name = "standardStepperRadioButton";
            this.standardStepperRadioButton.Size = new System.Drawing.Size(106, 17);
            this.standardStepperRadioButton.TabIndex = 1;
            this.standardStepperRadioButton.TabStop = true;
            this.standardStepperRadioButton.Text = "Standard stepper";
            this.standardStepperRadioButton.UseVisualStyleBackColor = true;
            this.standardStepperRadioButton.Click += new System.EventHandler(this.bridgeRadioButton_Click);
            this.bridge1AClashPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.bridge1AClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("bridge1AClashPictureBox.Image")));
            this.bridge1AClashPictureBox.Location = new System.Drawing.Point(14, 167);
            this.bridge1AClashPictureBox.Name = "bridge1AClashPictureBox";
            this.bridge1AClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.bridge1AClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.bridge1AClashPictureBox.TabIndex = 124;
            this.bridge1AClashPictureBox.TabStop = false;
            this.bridge1AComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bridge1AComboBox.FormattingEnabled = true;
            this.bridge1AComboBox.Items.AddRange(new object[] {
            "",
            "pin1",
            "pin2",
            "pin3",
            "pin4",
            "pin5",
            "pin6",
            "pin7",
            "pin8",
            "pin9",
            "pin10",
            "pin11"});
            this.bridge1AComboBox.Location = new System.Drawing.Point(62, 164);
            this.bridge1AComboBox.Name = "bridge1AComboBox";
            this.bridge1AComboBox.Size = new System.Drawing.Size(73, 21);
            this.bridge1AComboBox.TabIndex = 2;
            this.bridge1AComboBox.SelectedIndexChanged += new System.EventHandler(this.bridgeComboBox_SelectedIndexChanged);
            this.bridge2BComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bridge2BComboBox.FormattingEnabled = true;
            this.bridge2BComboBox.Items.AddRange(new object[] {
            "",
            "pin1",
            "pin2",
            "pin3",
            "pin4",
            "pin5",
            "pin6",
            "pin7",
            "pin8",
            "pin9",
            "pin10",
            "pin11"});
            this.bridge2BComboBox.Location = new System.Drawing.Point(62, 269);
            this.bridge2BComboBox.Name = "bridge2BComboBox";
            this.bridge2BComboBox.Size = new System.Drawing.Size(73, 21);
            this.bridge2BComboBox.TabIndex = 8;
            this.bridge2BComboBox.SelectedIndexChanged += new System.EventHandler(this.bridgeComboBox_SelectedIndexChanged);
            this.bridge2AComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bridge2AComboBox.FormattingEnabled = true;
            this.bridge2AComboBox.Items.AddRange(new object[] {
            "",
            "pin1",
            "pin2",
            "pin3",
            "pin4",
            "pin5",
            "pin6",
            "pin7",
            "pin8",
            "pin9",
            "pin10",
            "pin11"});
            this.bridge2AComboBox.Location = new System.Drawing.Point(62, 234);
            this.bridge2AComboBox.Name = "bridge2AComboBox";
            this.bridge2AComboBox.Size = new System.Drawing.Size(73, 21);
            this.bridge2AComboBox.TabIndex = 6;
            this.bridge2AComboBox.SelectedIndexChanged += new System.EventHandler(this.bridgeComboBox_SelectedIndexChanged);
            this.bridge2BLabel.AutoSize = true;
            this.bridge2BLabel.Location = new System.Drawing.Point(37, 273);
            this.bridge2BLabel.Name = "bridge2BLabel";
            this.bridge2BLabel.Size = new System.Drawing.Size(23, 13);
            this.bridge2BLabel.TabIndex = 7;
            this.bridge2BLabel.Text = "2B:";
            this.bridge2ALabel.AutoSize = true;
            this.bridge2ALabel.Location = new System.Drawing.Point(37, 238);
            this.bridge2ALabel.Name = "bridge2ALabel";
            this.bridge2ALabel.Size = new System.Drawing.Size(23, 13);
            this.bridge2ALabel.TabIndex = 5;
            this.bridge2ALabel.Text = "2A:";
            this.bridge1BLabel.AutoSize = true;
            this.bridge1BLabel.Location = new System.Drawing.Point(37, 203);
            this.bridge1BLabel.Name = "bridge1BLabel";
            this.bridge1BLabel.Size = new System.Drawing.Size(23, 13);
            this.bridge1BLabel.TabIndex = 3;
            this.bridge1BLabel.Text = "1B:";
            this.bridge1ALabel.AutoSize = true;
            this.bridge1ALabel.Location = new System.Drawing.Point(37, 168);
            this.bridge1ALabel.Name = "bridge1ALabel";
            this.bridge1ALabel.Size = new System.Drawing.Size(23, 13);
            this.bridge1ALabel.TabIndex = 1;
            this.bridge1ALabel.Text = "1A:";
            // The label sits 3 pixels below the 20-pixel-high box (317 against 314) so its text
            // lines up with the box's text.
            this.stepperSpeedNumericUpDown.Location = new System.Drawing.Point(83, 314);
            // The new decimal(int[]) constructor takes the low, middle and high 32 bits plus a
            // flags word, so {255, 0, 0, 0} is 255 with scale 0. The speed range is 1 to 255. A
            // typed value outside that range is clamped when validated, while assigning an
            // out-of-range Value in code raises ArgumentOutOfRangeException.
            this.stepperSpeedNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.stepperSpeedNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.stepperSpeedNumericUpDown.Name = "stepperSpeedNumericUpDown";
            this.stepperSpeedNumericUpDown.Size = new System.Drawing.Size(69, 20);
            this.stepperSpeedNumericUpDown.TabIndex = 10;
            // The starting value of 50 is assigned after the range. It also lies inside the
            // default 0 to 100 range, so this order is only needed for a starting value above 100
            // or below 1.
            this.stepperSpeedNumericUpDown.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.stepperSpeedLabel.AutoSize = true;
            this.stepperSpeedLabel.Location = new System.Drawing.Point(17, 317);
            this.stepperSpeedLabel.Name = "stepperSpeedLabel";
            this.stepperSpeedLabel.Size = new System.Drawing.Size(64, 13);
            this.stepperSpeedLabel.TabIndex = 9;
            this.stepperSpeedLabel.Text = "Step speed:";
            this.servosGroupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            // The add order interleaves icons and check boxes, which only affects z-order. Icons
            // span X 14 to 30 and boxes start at 38, so they never overlap and the order has no
            // visible effect.
            this.servosGroupBox.Controls.Add(this.servo1ClashPictureBox);
            this.servosGroupBox.Controls.Add(this.servo11ClashPictureBox);
            this.servosGroupBox.Controls.Add(this.servo1CheckBox);
            this.servosGroupBox.Controls.Add(this.servo10ClashPictureBox);
            this.servosGroupBox.Controls.Add(this.servo2CheckBox);
            this.servosGroupBox.Controls.Add(this.servo9ClashPictureBox);
            this.servosGroupBox.Controls.Add(this.servo3CheckBox);
            this.servosGroupBox.Controls.Add(this.servo8ClashPictureBox);
            this.servosGroupBox.Controls.Add(this.servo4CheckBox);
            this.servosGroupBox.Controls.Add(this.servo7ClashPictureBox);
            this.servosGroupBox.Controls.Add(this.servo5CheckBox);
            this.servosGroupBox.Controls.Add(this.servo6ClashPictureBox);
            this.servosGroupBox.Controls.Add(this.servo6CheckBox);
            this.servosGroupBox.Controls.Add(this.servo5ClashPictureBox);
            this.servosGroupBox.Controls.Add(this.servo7CheckBox);
            this.servosGroupBox.Controls.Add(this.servo4ClashPictureBox);
            this.servosGroupBox.Controls.Add(this.servo8CheckBox);
            this.servosGroupBox.Controls.Add(this.servo3ClashPictureBox);
            this.servosGroupBox.Controls.Add(this.servo9CheckBox);
            this.servosGroupBox.Controls.Add(this.servo2ClashPictureBox);
            this.servosGroupBox.Controls.Add(this.servo10CheckBox);
            this.servosGroupBox.Controls.Add(this.servo11CheckBox);
            // The servo box spans X 27 to 27 + 106 = 133, leaving a 39-pixel gap before the
            // stepper box at 172; both share the top edge at Y 17.
            this.servosGroupBox.Location = new System.Drawing.Point(27, 17);
            this.servosGroupBox.Name = "servosGroupBox";
            this.servosGroupBox.Size = new System.Drawing.Size(106, 338);
            this.servosGroupBox.TabIndex = 0;
            this.servosGroupBox.TabStop = false;
            this.servosGroupBox.Text = "Servos";
            // Servo rows use the same 28-pixel grid as the interrupts: icon n at 25 + 28 × (n −
            // 1), with its box one pixel lower. Servo 6, for example, has its icon at 165 and its
            // box at 166.
            this.servo1ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.servo1ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("servo1ClashPictureBox.Image")));
            this.servo1ClashPictureBox.Location = new System.Drawing.Point(14, 25);
            this.servo1ClashPictureBox.Name = "servo1ClashPictureBox";
            this.servo1ClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.servo1ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.servo1ClashPictureBox.TabIndex = 113;
            this.servo1ClashPictureBox.TabStop = false;
            this.servo11ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.servo11ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("servo11ClashPictureBox.Image")));
            this.servo11ClashPictureBox.Location = new System.Drawing.Point(14, 305);
            this.servo11ClashPictureBox.Name = "servo11ClashPictureBox";
            this.servo11ClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.servo11ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.servo11ClashPictureBox.TabIndex = 123;
            this.servo11ClashPictureBox.TabStop = false;
            // Servo boxes take TabIndex 0 to 10 in pin order. The icons' TabIndex values of 113 to
            // 123 are skipped because TabStop is false. With AutoSize on, the 50 x 17 size is
            // recomputed from the text.
            this.servo1CheckBox.AutoSize = true;
            this.servo1CheckBox.BackColor = System.Drawing.Color.Transparent;
            this.servo1CheckBox.Location = new System.Drawing.Point(38, 26);
            this.servo1CheckBox.Name = "servo1CheckBox";
            this.servo1CheckBox.Size = new System.Drawing.Size(50, 17);
            this.servo1CheckBox.TabIndex = 0;
            this.servo1CheckBox.Text = "Pin 1";
            this.servo1CheckBox.UseVisualStyleBackColor = false;
            this.servo1CheckBox.Click += new System.EventHandler(this.servoCheckBox_Click);
            this.servo10ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.servo10ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("servo10ClashPictureBox.Image")));
            this.servo10ClashPictureBox.Location = new System.Drawing.Point(14, 277);
            this.servo10ClashPictureBox.Name = "servo10ClashPictureBox";
            this.servo10ClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.servo10ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.servo10ClashPictureBox.TabIndex = 122;
            this.servo10ClashPictureBox.TabStop = false;
            this.servo2CheckBox.AutoSize = true;
            this.servo2CheckBox.BackColor = System.Drawing.Color.Transparent;
            this.servo2CheckBox.Location = new System.Drawing.Point(38, 54);
            this.servo2CheckBox.Name = "servo2CheckBox";
            this.servo2CheckBox.Size = new System.Drawing.Size(50, 17);
            this.servo2CheckBox.TabIndex = 1;
            this.servo2CheckBox.Text = "Pin 2";
            this.servo2CheckBox.UseVisualStyleBackColor = false;
            this.servo2CheckBox.Click += new System.EventHandler(this.servoCheckBox_Click);
            this.servo9ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.servo9ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("servo9ClashPictureBox.Image")));
            this.servo9ClashPictureBox.Location = new System.Drawing.Point(14, 249);
            this.servo9ClashPictureBox.Name = "servo9ClashPictureBox";
            this.servo9ClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.servo9ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.servo9ClashPictureBox.TabIndex = 121;
            this.servo9ClashPictureBox.TabStop = false;
            this.servo3CheckBox.AutoSize = true;
            this.servo3CheckBox.BackColor = System.Drawing.Color.Transparent;
            this.servo3CheckBox.Location = new System.Drawing.Point(38, 82);
            this.servo3CheckBox.Name = "servo3CheckBox";
            this.servo3CheckBox.Size = new System.Drawing.Size(50, 17);
            this.servo3CheckBox.TabIndex = 2;
            this.servo3CheckBox.Text = "Pin 3";
            this.servo3CheckBox.UseVisualStyleBackColor = false;
            this.servo3CheckBox.Click += new System.EventHandler(this.servoCheckBox_Click);
            this.servo8ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.servo8ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("servo8ClashPictureBox.Image")));
            this.servo8ClashPictureBox.Location = new System.Drawing.Point(14, 221);
            this.servo8ClashPictureBox.Name = "servo8ClashPictureBox";
            this.servo8ClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.servo8ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.servo8ClashPictureBox.TabIndex = 120;
            this.servo8ClashPictureBox.TabStop = false;
            this.servo4CheckBox.AutoSize = true;
            this.servo4CheckBox.BackColor = System.Drawing.Color.Transparent;
            this.servo4CheckBox.Location = new System.Drawing.Point(38, 110);
            this.servo4CheckBox.Name = "servo4CheckBox";
            this.servo4CheckBox.Size = new System.Drawing.Size(50, 17);
            this.servo4CheckBox.TabIndex = 3;
            this.servo4CheckBox.Text = "Pin 4";
            this.servo4CheckBox.UseVisualStyleBackColor = false;
            this.servo4CheckBox.Click += new System.EventHandler(this.servoCheckBox_Click);
            this.servo7ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.servo7ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("servo7ClashPictureBox.Image")));
            this.servo7ClashPictureBox.Location = new System.Drawing.Point(14, 193);
            this.servo7ClashPictureBox.Name = "servo7ClashPictureBox";
            this.servo7ClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.servo7ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.servo7ClashPictureBox.TabIndex = 119;
            this.servo7ClashPictureBox.TabStop = false;
            this.servo5CheckBox.AutoSize = true;
            this.servo5CheckBox.BackColor = System.Drawing.Color.Transparent;
            this.servo5CheckBox.Location = new System.Drawing.Point(38, 138);
            this.servo5CheckBox.Name = "servo5CheckBox";
            this.servo5CheckBox.Size = new System.Drawing.Size(50, 17);
            this.servo5CheckBox.TabIndex = 4;
            this.servo5CheckBox.Text = "Pin 5";
            this.servo5CheckBox.UseVisualStyleBackColor = false;
            this.servo5CheckBox.Click += new System.EventHandler(this.servoCheckBox_Click);
            this.servo6ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.servo6ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("servo6ClashPictureBox.Image")));
            this.servo6ClashPictureBox.Location = new System.Drawing.Point(14, 165);
            this.servo6ClashPictureBox.Name = "servo6ClashPictureBox";
            this.servo6ClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.servo6ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.servo6ClashPictureBox.TabIndex = 118;
            this.servo6ClashPictureBox.TabStop = false;
            this.servo6CheckBox.AutoSize = true;
            this.servo6CheckBox.BackColor = System.Drawing.Color.Transparent;
            this.servo6CheckBox.Location = new System.Drawing.Point(38, 166);
            this.servo6CheckBox.Name = "servo6CheckBox";
            this.servo6CheckBox.Size = new System.Drawing.Size(50, 17);
            this.servo6CheckBox.TabIndex = 5;
            this.servo6CheckBox.Text = "Pin 6";
            this.servo6CheckBox.UseVisualStyleBackColor = false;
            this.servo6CheckBox.Click += new System.EventHandler(this.servoCheckBox_Click);
            this.servo5ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.servo5ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("servo5ClashPictureBox.Image")));
            this.servo5ClashPictureBox.Location = new System.Drawing.Point(14, 137);
            this.servo5ClashPictureBox.Name = "servo5ClashPictureBox";
            this.servo5ClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.servo5ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.servo5ClashPictureBox.TabIndex = 117;
            this.servo5ClashPictureBox.TabStop = false;
            this.servo7CheckBox.AutoSize = true;
            this.servo7CheckBox.BackColor = System.Drawing.Color.Transparent;
            this.servo7CheckBox.Location = new System.Drawing.Point(38, 194);
            this.servo7CheckBox.Name = "servo7CheckBox";
            this.servo7CheckBox.Size = new System.Drawing.Size(50, 17);
            this.servo7CheckBox.TabIndex = 6;
            this.servo7CheckBox.Text = "Pin 7";
            this.servo7CheckBox.UseVisualStyleBackColor = false;
            this.servo7CheckBox.Click += new System.EventHandler(this.servoCheckBox_Click);
            this.servo4ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.servo4ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("servo4ClashPictureBox.Image")));
            this.servo4ClashPictureBox.Location = new System.Drawing.Point(14, 109);
            this.servo4ClashPictureBox.Name = "servo4ClashPictureBox";
            this.servo4ClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.servo4ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.servo4ClashPictureBox.TabIndex = 116;
            this.servo4ClashPictureBox.TabStop = false;
            this.servo8CheckBox.AutoSize = true;
            this.servo8CheckBox.BackColor = System.Drawing.Color.Transparent;
            this.servo8CheckBox.Location = new System.Drawing.Point(38, 222);
            this.servo8CheckBox.Name = "servo8CheckBox";
            this.servo8CheckBox.Size = new System.Drawing.Size(50, 17);
            this.servo8CheckBox.TabIndex = 7;
            this.servo8CheckBox.Text = "Pin 8";
            this.servo8CheckBox.UseVisualStyleBackColor = false;
            this.servo8CheckBox.Click += new System.EventHandler(this.servoCheckBox_Click);
            this.servo3ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.servo3ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("servo3ClashPictureBox.Image")));
            this.servo3ClashPictureBox.Location = new System.Drawing.Point(14, 81);
            this.servo3ClashPictureBox.Name = "servo3ClashPictureBox";
            this.servo3ClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.servo3ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.servo3ClashPictureBox.TabIndex = 115;
            this.servo3ClashPictureBox.TabStop = false;
            this.servo9CheckBox.AutoSize = true;
            this.servo9CheckBox.BackColor = System.Drawing.Color.Transparent;
            this.servo9CheckBox.Location = new System.Drawing.Point(38, 250);
            this.servo9CheckBox.Name = "servo9CheckBox";
            this.servo9CheckBox.Size = new System.Drawing.Size(50, 17);
            this.servo9CheckBox.TabIndex = 8;
            this.servo9CheckBox.Text = "Pin 9";
            this.servo9CheckBox.UseVisualStyleBackColor = false;
            this.servo9CheckBox.Click += new System.EventHandler(this.servoCheckBox_Click);
            this.servo2ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.servo2ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("servo2ClashPictureBox.Image")));
            this.servo2ClashPictureBox.Location = new System.Drawing.Point(14, 53);
            this.servo2ClashPictureBox.Name = "servo2ClashPictureBox";
            this.servo2ClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.servo2ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.servo2ClashPictureBox.TabIndex = 114;
            this.servo2ClashPictureBox.TabStop = false;
            this.servo10CheckBox.AutoSize = true;
            this.servo10CheckBox.BackColor = System.Drawing.Color.Transparent;
            this.servo10CheckBox.Location = new System.Drawing.Point(38, 278);
            this.servo10CheckBox.Name = "servo10CheckBox";
            // Two-digit labels auto-size to 56 pixels instead of 50. 38 + 56 = 94 still fits
            // inside the 106-pixel-wide group box.
            this.servo10CheckBox.Size = new System.Drawing.Size(56, 17);
            this.servo10CheckBox.TabIndex = 9;
            this.servo10CheckBox.Text = "Pin 10";
            this.servo10CheckBox.UseVisualStyleBackColor = false;
            this.servo10CheckBox.Click += new System.EventHandler(this.servoCheckBox_Click);
            this.servo11CheckBox.AutoSize = true;
            this.servo11CheckBox.BackColor = System.Drawing.Color.Transparent;
            this.servo11CheckBox.Location = new System.Drawing.Point(38, 306);
            this.servo11CheckBox.Name = "servo11CheckBox";
            this.servo11CheckBox.Size = new System.Drawing.Size(56, 17);
            this.servo11CheckBox.TabIndex = 10;
            this.servo11CheckBox.Text = "Pin 11";
            this.servo11CheckBox.UseVisualStyleBackColor = false;
            this.servo11CheckBox.Click += new System.EventHandler(this.servoCheckBox_Click);
            // This button has the same position as the LCD page's reset button. Only the button on
            // the visible page responds to Alt+R.
            this.motorsResetButton.Location = new System.Drawing.Point(314, 420);
            this.motorsResetButton.Name = "motorsResetButton";
            this.motorsResetButton.Size = new System.Drawing.Size(75, 23);
            this.motorsResetButton.TabIndex = 3;
            this.motorsResetButton.Text = "&Reset";
            this.motorsResetButton.UseVisualStyleBackColor = true;
            this.motorsResetButton.Click += new System.EventHandler(this.motorsResetButton_Click);
            this.motorsPanel.BackColor = System.Drawing.Color.White;
            this.motorsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.motorsPanel.Controls.Add(this.motorsLinkLabel);
            this.motorsPanel.Controls.Add(this.motorsHeadingLabel);
            this.motorsPanel.Controls.Add(this.motorsBodyLabel);
            this.motorsPanel.Location = new System.Drawing.Point(441, 25);
            this.motorsPanel.Name = "motorsPanel";
            this.motorsPanel.Size = new System.Drawing.Size(255, 330);
            this.motorsPanel.TabIndex = 2;
            this.motorsLinkLabel.AutoSize = true;
            // The link sits 20 pixels under the body text: 33 + 224 + 20 = 277. The body label
            // auto-sizes to its resource text and the link stays put, so longer text runs into the
            // link unless this Y is raised.
            this.motorsLinkLabel.Location = new System.Drawing.Point(8, 277);
            this.motorsLinkLabel.Name = "motorsLinkLabel";
            this.motorsLinkLabel.Size = new System.Drawing.Size(84, 13);
            this.motorsLinkLabel.TabIndex = 2;
            this.motorsLinkLabel.TabStop = true;
            this.motorsLinkLabel.Text = "more information";
            this.motorsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.motorsLinkLabel_LinkClicked);
            this.motorsHeadingLabel.AutoSize = true;
            this.motorsHeadingLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorsHeadingLabel.Location = new System.Drawing.Point(8, 8);
            this.motorsHeadingLabel.Name = "motorsHeadingLabel";
            this.motorsHeadingLabel.Size = new System.Drawing.Size(47, 14);
            this.motorsHeadingLabel.TabIndex = 0;
            this.motorsHeadingLabel.Text = "Motors";
            this.motorsBodyLabel.AutoSize = true;
            this.motorsBodyLabel.BackColor = System.Drawing.Color.White;
            this.motorsBodyLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorsBodyLabel.Location = new System.Drawing.Point(8, 33);
            this.motorsBodyLabel.Name = "motorsBodyLabel";
            this.motorsBodyLabel.Size = new System.Drawing.Size(234, 224);
            this.motorsBodyLabel.TabIndex = 1;
            // This text exists only as the resource entry "motorsBodyLabel.Text".
            this.motorsBodyLabel.Text = resources.GetString("motorsBodyLabel.Text");
            this.lcdTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.lcdTabPage.Controls.Add(this.lcdGroupBox);
            this.lcdTabPage.Controls.Add(this.lcdResetButton);
            this.lcdTabPage.Controls.Add(this.lcdPanel);
            this.lcdTabPage.Location = new System.Drawing.Point(4, 22);
            this.lcdTabPage.Name = "lcdTabPage";
            this.lcdTabPage.Size = new System.Drawing.Size(726, 467);
            this.lcdTabPage.TabIndex = 8;
            this.lcdTabPage.Text = "LCD";
            this.lcdTabPage.ToolTipText = "LCD display";
            this.lcdTabPage.Enter += new System.EventHandler(this.tabPage_Enter);
            this.lcdGroupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            // Only Data4 to Data7 have boxes, matching the four data lines of the HD44780 four-bit
            // interface. Together with RS, RW and E that makes seven pin choices, each with its
            // own clash icon.
            this.lcdGroupBox.Controls.Add(this.lcdRSComboBox);
            this.lcdGroupBox.Controls.Add(this.lcdSizeComboBox);
            this.lcdGroupBox.Controls.Add(this.lcdSizeLabel);
            this.lcdGroupBox.Controls.Add(this.lcdEClashPictureBox);
            this.lcdGroupBox.Controls.Add(this.lcdRWClashPictureBox);
            this.lcdGroupBox.Controls.Add(this.lcdRSClashPictureBox);
            this.lcdGroupBox.Controls.Add(this.lcdData4ClashPictureBox);
            this.lcdGroupBox.Controls.Add(this.lcdData5ClashPictureBox);
            this.lcdGroupBox.Controls.Add(this.lcdData6ClashPictureBox);
            this.lcdGroupBox.Controls.Add(this.lcdData4ComboBox);
            this.lcdGroupBox.Controls.Add(this.lcdData4Label);
            this.lcdGroupBox.Controls.Add(this.lcdData5ComboBox);
            this.lcdGroupBox.Controls.Add(this.lcdData5Label);
            this.lcdGroupBox.Controls.Add(this.lcdData6ComboBox);
            this.lcdGroupBox.Controls.Add(this.lcdData6Label);
            this.lcdGroupBox.Controls.Add(this.lcdData7ClashPictureBox);
            this.lcdGroupBox.Controls.Add(this.lcdData7ComboBox);
            this.lcdGroupBox.Controls.Add(this.lcdData7Label);
            this.lcdGroupBox.Controls.Add(this.lcdRWComboBox);
            this.lcdGroupBox.Controls.Add(this.lcdRSLabel);
            this.lcdGroupBox.Controls.Add(this.lcdEComboBox);
            this.lcdGroupBox.Controls.Add(this.lcdRWLabel);
            this.lcdGroupBox.Controls.Add(this.lcdELabel);
            this.lcdGroupBox.Location = new System.Drawing.Point(27, 17);
            this.lcdGroupBox.Name = "lcdGroupBox";
            // The LCD group spans X 27 to 251 and Y 17 to 350, which keeps it clear of the info
            // panel starting at X 441 and the reset button at Y 420.
            this.lcdGroupBox.Size = new System.Drawing.Size(224, 333);
            this.lcdGroupBox.TabIndex = 0;
            this.lcdGroupBox.TabStop = false;
            this.lcdGroupBox.Text = "LCD";
            this.lcdRSComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lcdRSComboBox.FormattingEnabled = true;
            this.lcdRSComboBox.Items.AddRange(new object[] {
            "",
            "pin1",
            "pin2",
            "pin3",
            "pin4",
            "pin5",
            "pin6",
            "pin7",
            "pin8",
            "pin9",
            "pin10",
            "pin11"});
            // LCD rows are 35 pixels apart from Data7 at 75 down to E at 285: Data6 110, Data5
            // 145, Data4 180, RS 215, RW 250. Each icon sits 3 pixels below its box (78 to 288)
            // and each label 4 pixels below.
            this.lcdRSComboBox.Location = new System.Drawing.Point(81, 215);
            this.lcdRSComboBox.Name = "lcdRSComboBox";
            this.lcdRSComboBox.Size = new System.Drawing.Size(97, 21);
            // TabIndex is 2 for Type/Size, then 4, 6, 8 and 10 for Data7 to Data4, then 12, 14 and
            // 16 for RS, RW and E. Each label is one below its box, so Tab moves down the column
            // in screen order.
            this.lcdRSComboBox.TabIndex = 12;
            this.lcdRSComboBox.SelectedIndexChanged += new System.EventHandler(this.lcdComboBox_SelectedIndexChanged);
            this.lcdSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lcdSizeComboBox.FormattingEnabled = true;
            // Index 0 is the empty entry and indexes 1 to 5 are the five HD44780 variants in the
            // listed order. Inserting an entry shifts the index of every later one, so new
            // variants fit at the end without moving existing indexes.
            this.lcdSizeComboBox.Items.AddRange(new object[] {
            "",
            "HD44780, 1 x 8",
            "HD44780, 1 x 16",
            "HD44780, 1 x 20",
            "HD44780, 2 x 16",
            "HD44780, 2 x 20"});
            this.lcdSizeComboBox.Location = new System.Drawing.Point(75, 28);
            this.lcdSizeComboBox.Name = "lcdSizeComboBox";
            this.lcdSizeComboBox.Size = new System.Drawing.Size(120, 21);
            this.lcdSizeComboBox.TabIndex = 2;
            // The Type/Size box shares lcdComboBox_SelectedIndexChanged with the seven pin boxes,
            // so the handler receives either kind of box as sender.
            this.lcdSizeComboBox.SelectedIndexChanged += new System.EventHandler(this.lcdComboBox_SelectedIndexChanged);
            this.lcdSizeLabel.AutoSize = true;
            this.lcdSizeLabel.Location = new System.Drawing.Point(14, 32);
            this.lcdSizeLabel.Name = "lcdSizeLabel";
            this.lcdSizeLabel.Size = new System.Drawing.Size(59, 13);
            this.lcdSizeLabel.TabIndex = 1;
            this.lcdSizeLabel.Text = "Type/Size:";
            this.lcdEClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("lcdEClashPictureBox.Image")));
            this.lcdEClashPictureBox.Location = new System.Drawing.Point(14, 288);
            this.lcdEClashPictureBox.Name = "lcdEClashPictureBox";
            this.lcdEClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.lcdEClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lcdEClashPictureBox.TabIndex = 82;
            this.lcdEClashPictureBox.TabStop = false;
            this.lcdRWClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("lcdRWClashPictureBox.Image")));
            this.lcdRWClashPictureBox.Location = new System.Drawing.Point(14, 253);
            this.lcdRWClashPictureBox.Name = "lcdRWClashPictureBox";
            this.lcdRWClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.lcdRWClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lcdRWClashPictureBox.TabIndex = 81;
            this.lcdRWClashPictureBox.TabStop = false;
            this.lcdRSClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("lcdRSClashPictureBox.Image")));
            this.lcdRSClashPictureBox.Location = new System.Drawing.Point(14, 218);
            this.lcdRSClashPictureBox.Name = "lcdRSClashPictureBox";
            this.lcdRSClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.lcdRSClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lcdRSClashPictureBox.TabIndex = 80;
            this.lcdRSClashPictureBox.TabStop = false;
            this.lcdData4ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("lcdData4ClashPictureBox.Image")));
            this.lcdData4ClashPictureBox.Location = new System.Drawing.Point(14, 183);
            this.lcdData4ClashPictureBox.Name = "lcdData4ClashPictureBox";
            this.lcdData4ClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.lcdData4ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lcdData4ClashPictureBox.TabIndex = 79;
            this.lcdData4ClashPictureBox.TabStop = false;
            this.lcdData5ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("lcdData5ClashPictureBox.Image")));
            this.lcdData5ClashPictureBox.Location = new System.Drawing.Point(14, 148);
            this.lcdData5ClashPictureBox.Name = "lcdData5ClashPictureBox";
            this.lcdData5ClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.lcdData5ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lcdData5ClashPictureBox.TabIndex = 78;
            this.lcdData5ClashPictureBox.TabStop = false;
            this.lcdData6ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("lcdData6ClashPictureBox.Image")));
            this.lcdData6ClashPictureBox.Location = new System.Drawing.Point(14, 113);
            this.lcdData6ClashPictureBox.Name = "lcdData6ClashPictureBox";
            this.lcdData6ClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.lcdData6ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lcdData6ClashPictureBox.TabIndex = 77;
            this.lcdData6ClashPictureBox.TabStop = false;
            this.lcdData4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lcdData4ComboBox.FormattingEnabled = true;
            this.lcdData4ComboBox.Items.AddRange(new object[] {
            "",
            "pin1",
            "pin2",
            "pin3",
            "pin4",
            "pin5",
            "pin6",
            "pin7",
            "pin8",
            "pin9",
            "pin10",
            "pin11"});
            this.lcdData4ComboBox.Location = new System.Drawing.Point(81, 180);
            this.lcdData4ComboBox.Name = "lcdData4ComboBox";
            this.lcdData4ComboBox.Size = new System.Drawing.Size(97, 21);
            this.lcdData4ComboBox.TabIndex = 10;
            this.lcdData4ComboBox.SelectedIndexChanged += new System.EventHandler(this.lcdComboBox_SelectedIndexChanged);
            this.lcdData4Label.AutoSize = true;
            this.lcdData4Label.Location = new System.Drawing.Point(40, 184);
            this.lcdData4Label.Name = "lcdData4Label";
            this.lcdData4Label.Size = new System.Drawing.Size(39, 13);
            this.lcdData4Label.TabIndex = 9;
            this.lcdData4Label.Text = "Data4:";
            this.lcdData5ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lcdData5ComboBox.FormattingEnabled = true;
            this.lcdData5ComboBox.Items.AddRange(new object[] {
            "",
            "pin1",
            "pin2",
            "pin3",
            "pin4",
            "pin5",
            "pin6",
            "pin7",
            "pin8",
            "pin9",
            "pin10",
            "pin11"});
            this.lcdData5ComboBox.Location = new System.Drawing.Point(81, 145);
            this.lcdData5ComboBox.Name = "lcdData5ComboBox";
            this.lcdData5ComboBox.Size = new System.Drawing.Size(97, 21);
            this.lcdData5ComboBox.TabIndex = 8;
            this.lcdData5ComboBox.SelectedIndexChanged += new System.EventHandler(this.lcdComboBox_SelectedIndexChanged);
            this.lcdData5Label.AutoSize = true;
            this.lcdData5Label.Location = new System.Drawing.Point(40, 149);
            this.lcdData5Label.Name = "lcdData5Label";
            this.lcdData5Label.Size = new System.Drawing.Size(39, 13);
            this.lcdData5Label.TabIndex = 7;
            this.lcdData5Label.Text = "Data5:";
            this.lcdData6ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lcdData6ComboBox.FormattingEnabled = true;
            this.lcdData6ComboBox.Items.AddRange(new object[] {
            "",
            "pin1",
            "pin2",
            "pin3",
            "pin4",
            "pin5",
            "pin6",
            "pin7",
            "pin8",
            "pin9",
            "pin10",
            "pin11"});
            this.lcdData6ComboBox.Location = new System.Drawing.Point(81, 110);
            this.lcdData6ComboBox.Name = "lcdData6ComboBox";
            this.lcdData6ComboBox.Size = new System.Drawing.Size(97, 21);
            this.lcdData6ComboBox.TabIndex = 6;
            this.lcdData6ComboBox.SelectedIndexChanged += new System.EventHandler(this.lcdComboBox_SelectedIndexChanged);
            this.lcdData6Label.AutoSize = true;
            this.lcdData6Label.Location = new System.Drawing.Point(40, 114);
            this.lcdData6Label.Name = "lcdData6Label";
            this.lcdData6Label.Size = new System.Drawing.Size(39, 13);
            this.lcdData6Label.TabIndex = 5;
            this.lcdData6Label.Text = "Data6:";
            // This icon's setup finishes at the start of InitializeDialogLayout, where its size,
            // size mode and tab settings are applied.
            this.lcdData7ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("lcdData7ClashPictureBox.Image")));
            this.lcdData7ClashPictureBox.Location = new System.Drawing.Point(14, 78);
            this.lcdData7ClashPictureBox.Name = "lcdData7ClashPictureBox";
        }
    }
}
