/*
 * Finishes building the wizard dialog by setting the LCD tab's pin pickers and labels, its help
 * panel, the form-wide clash warning row and the window itself. It then closes initialization and
 * layout for every tab page and panel. The three LCD combo boxes shown here share one selection
 * handler, so any of them can raise the same logic. Two reset buttons and the help link are wired
 * to their own handlers. Property setting comes first, then each container resumes layout without
 * an immediate pass, and the form's own final PerformLayout lays everything out once at the end.
 */
namespace JellyBean {
    public partial class Wizard {
        /// <summary>
        /// Runs on the UI thread while the form is being constructed, so controls must already
        /// exist as fields before any property here is set.
        /// </summary>
        private void InitializeDialogLayout() {
            // Resource lookups are keyed to the Wizard type, and this local manager is used only
            // twice: for the LCD body text and for the clash warning image.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Wizard));
            // With AutoSize mode the box takes on the size of whatever image it holds, so 16x16 is
            // only the starting size; TabStop false keeps this indicator out of keyboard
            // navigation.
            this.lcdData7ClashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.lcdData7ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lcdData7ClashPictureBox.TabIndex = 68;
            this.lcdData7ClashPictureBox.TabStop = false;
            // DropDownList stops free typing, so SelectedIndex is always either -1 or a position
            // in the list below.
            this.lcdData7ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lcdData7ComboBox.FormattingEnabled = true;
            // Twelve entries, a blank first and then pin1 to pin11, so a selected index n of 1 or
            // more lines up with the text "pin" + n, for example index 7 gives "pin7".
            this.lcdData7ComboBox.Items.AddRange(new object[] {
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
            // Labels sit with their right edge at x = 79 (Data7 label 40 + 39 width) and each
            // combo starts at 81, leaving a 2 pixel gap; each combo sits 4 pixels above its label
            // (75 against 79) so the text baselines line up.
            this.lcdData7ComboBox.Location = new System.Drawing.Point(81, 75);
            this.lcdData7ComboBox.Name = "lcdData7ComboBox";
            this.lcdData7ComboBox.Size = new System.Drawing.Size(97, 21);
            this.lcdData7ComboBox.TabIndex = 4;
            // The same handler is attached to the Data7, RW and E combos here, so it has to work
            // out from the sender which combo changed.
            this.lcdData7ComboBox.SelectedIndexChanged += new System.EventHandler(this.lcdComboBox_SelectedIndexChanged);
            // AutoSize lets the label resize to its text, so the stored 39x13 size can be replaced
            // when the text or font changes.
            this.lcdData7Label.AutoSize = true;
            this.lcdData7Label.Location = new System.Drawing.Point(40, 79);
            this.lcdData7Label.Name = "lcdData7Label";
            this.lcdData7Label.Size = new System.Drawing.Size(39, 13);
            this.lcdData7Label.TabIndex = 3;
            this.lcdData7Label.Text = "Data7:";
            // Same blank-plus-eleven-pin list as Data7; a change to the pin range has to be made
            // in each of these lists separately to keep them matching.
            this.lcdRWComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lcdRWComboBox.FormattingEnabled = true;
            this.lcdRWComboBox.Items.AddRange(new object[] {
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
            // RW sits at y = 250 and E at 285, 35 pixels apart, below the RS label at 219.
            this.lcdRWComboBox.Location = new System.Drawing.Point(81, 250);
            this.lcdRWComboBox.Name = "lcdRWComboBox";
            this.lcdRWComboBox.Size = new System.Drawing.Size(97, 21);
            this.lcdRWComboBox.TabIndex = 14;
            this.lcdRWComboBox.SelectedIndexChanged += new System.EventHandler(this.lcdComboBox_SelectedIndexChanged);
            this.lcdRSLabel.AutoSize = true;
            // 54 + 25 width = 79, the same right edge as the other pin labels.
            this.lcdRSLabel.Location = new System.Drawing.Point(54, 219);
            this.lcdRSLabel.Name = "lcdRSLabel";
            this.lcdRSLabel.Size = new System.Drawing.Size(25, 13);
            this.lcdRSLabel.TabIndex = 11;
            this.lcdRSLabel.Text = "RS:";
            // The E combo uses the same list, style and shared handler, so all three behave the
            // same to the user.
            this.lcdEComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lcdEComboBox.FormattingEnabled = true;
            this.lcdEComboBox.Items.AddRange(new object[] {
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
            this.lcdEComboBox.Location = new System.Drawing.Point(81, 285);
            this.lcdEComboBox.Name = "lcdEComboBox";
            this.lcdEComboBox.Size = new System.Drawing.Size(97, 21);
            this.lcdEComboBox.TabIndex = 16;
            this.lcdEComboBox.SelectedIndexChanged += new System.EventHandler(this.lcdComboBox_SelectedIndexChanged);
            // 50 + 29 = 79 and 62 + 17 = 79 keep the RW and E labels right-aligned with the rest.
            this.lcdRWLabel.AutoSize = true;
            this.lcdRWLabel.Location = new System.Drawing.Point(50, 254);
            this.lcdRWLabel.Name = "lcdRWLabel";
            this.lcdRWLabel.Size = new System.Drawing.Size(29, 13);
            this.lcdRWLabel.TabIndex = 13;
            this.lcdRWLabel.Text = "RW:";
            this.lcdELabel.AutoSize = true;
            this.lcdELabel.Location = new System.Drawing.Point(62, 289);
            this.lcdELabel.Name = "lcdELabel";
            this.lcdELabel.Size = new System.Drawing.Size(17, 13);
            this.lcdELabel.TabIndex = 15;
            this.lcdELabel.Text = "E:";
            // TabIndex 2 places this button early in its container's tab order, ahead of the Data7
            // label (3) and combo (4).
            this.lcdResetButton.Location = new System.Drawing.Point(314, 420);
            this.lcdResetButton.Name = "lcdResetButton";
            this.lcdResetButton.Size = new System.Drawing.Size(75, 23);
            this.lcdResetButton.TabIndex = 2;
            // The ampersand makes Alt+R activate this button.
            this.lcdResetButton.Text = "&Reset";
            this.lcdResetButton.UseVisualStyleBackColor = true;
            // Clicking runs lcdResetButton_Click; which pickers it clears depends on that handler.
            this.lcdResetButton.Click += new System.EventHandler(this.lcdResetButton_Click);
            // A white, single-bordered panel sets the help text apart from the pin pickers on the
            // left.
            this.lcdPanel.BackColor = System.Drawing.Color.White;
            this.lcdPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // The three children do not overlap: the body label spans y = 33 to 173 (33 + 140) and
            // the link starts at 193.
            this.lcdPanel.Controls.Add(this.lcdLinkLabel);
            this.lcdPanel.Controls.Add(this.lcdHeadingLabel);
            this.lcdPanel.Controls.Add(this.lcdBodyLabel);
            // The panel runs from x = 441 to 696 (441 + 255), inside the 784 pixel wide client
            // area.
            this.lcdPanel.Location = new System.Drawing.Point(441, 25);
            this.lcdPanel.Name = "lcdPanel";
            this.lcdPanel.Size = new System.Drawing.Size(255, 330);
            this.lcdPanel.TabIndex = 1;
            this.lcdLinkLabel.AutoSize = true;
            this.lcdLinkLabel.Location = new System.Drawing.Point(8, 193);
            this.lcdLinkLabel.Name = "lcdLinkLabel";
            this.lcdLinkLabel.Size = new System.Drawing.Size(84, 13);
            this.lcdLinkLabel.TabIndex = 2;
            // TabStop true lets the keyboard reach the link, unlike the picture boxes.
            this.lcdLinkLabel.TabStop = true;
            this.lcdLinkLabel.Text = "more information";
            // LinkClicked fires when the link text is activated, by mouse or keyboard, and runs
            // lcdLinkLabel_LinkClicked.
            this.lcdLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lcdLinkLabel_LinkClicked);
            this.lcdHeadingLabel.AutoSize = true;
            // Bold Arial at 8.25 point marks the heading; the body uses the same face in regular
            // weight.
            this.lcdHeadingLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcdHeadingLabel.Location = new System.Drawing.Point(8, 8);
            this.lcdHeadingLabel.Name = "lcdHeadingLabel";
            this.lcdHeadingLabel.Size = new System.Drawing.Size(71, 14);
            this.lcdHeadingLabel.TabIndex = 0;
            this.lcdHeadingLabel.Text = "LCD Display";
            this.lcdBodyLabel.AutoSize = true;
            // The body uses the system ControlLightLight colour, which can differ from the panel's
            // fixed white under some themes.
            this.lcdBodyLabel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lcdBodyLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcdBodyLabel.Location = new System.Drawing.Point(8, 33);
            this.lcdBodyLabel.Name = "lcdBodyLabel";
            this.lcdBodyLabel.Size = new System.Drawing.Size(223, 140);
            this.lcdBodyLabel.TabIndex = 1;
            // The body text comes from the form's resources rather than a literal, so it follows
            // the resource lookup for the current UI culture.
            this.lcdBodyLabel.Text = resources.GetString("lcdBodyLabel.Text");
            // Sits on the form itself, not on a tab page, so it is visible whichever tab is
            // selected.
            this.resetAllButton.Location = new System.Drawing.Point(556, 540);
            this.resetAllButton.Name = "resetAllButton";
            this.resetAllButton.Size = new System.Drawing.Size(75, 23);
            this.resetAllButton.TabIndex = 4;
            // Alt+A activates this button.
            this.resetAllButton.Text = "Reset &All";
            this.resetAllButton.UseVisualStyleBackColor = true;
            this.resetAllButton.Click += new System.EventHandler(this.resetAllButton_Click);
            // The warning icon is read from resources as an object and cast to Image; the cast
            // throws if the stored entry is not an image.
            this.clashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("clashPictureBox.Image")));
            // The icon ends at x = 83 (67 + 16) and the label starts at 90; the label's y of 543
            // is 2 below the icon's 541 to centre the text against it.
            this.clashPictureBox.Location = new System.Drawing.Point(67, 541);
            this.clashPictureBox.Name = "clashPictureBox";
            this.clashPictureBox.Size = new System.Drawing.Size(16, 16);
            this.clashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.clashPictureBox.TabIndex = 66;
            this.clashPictureBox.TabStop = false;
            this.clashLabel.AutoSize = true;
            // Bold Microsoft Sans Serif makes the warning stand out from the normal dialog text.
            this.clashLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clashLabel.Location = new System.Drawing.Point(90, 543);
            this.clashLabel.Name = "clashLabel";
            this.clashLabel.Size = new System.Drawing.Size(221, 13);
            this.clashLabel.TabIndex = 1;
            this.clashLabel.Text = "pin usage clash in different tab pages";
            // Enter presses okButton and Escape presses cancelButton from anywhere on the form.
            this.AcceptButton = this.okButton;
            // With Font scaling and a 6x13 reference size, the form rescales its controls in
            // proportion when the running font's size differs from that reference.
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // A fixed ARGB background colour is set here, so it does not follow the system theme.
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.CancelButton = this.cancelButton;
            // 784x588 is the client area, not counting the border and title bar.
            this.ClientSize = new System.Drawing.Size(784, 588);
            // Only the warning row, the three dialog buttons, Reset All and the tab control sit
            // directly on the form; everything else lives inside the tab control.
            this.Controls.Add(this.clashLabel);
            this.Controls.Add(this.clashPictureBox);
            this.Controls.Add(this.resetAllButton);
            this.Controls.Add(this.buildButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.tabControl1);
            // FixedDialog with both boxes disabled stops the user from resizing, maximizing or
            // minimizing, so the absolute positions above stay valid.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Wizard";
            // Kept out of the taskbar and centred on its parent, so the wizard behaves as a child
            // dialog.
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Input/Output Wizard";
            // ResumeLayout(false) lifts suspension without an immediate layout pass, so the many
            // containers below do not each trigger a cascade; PerformLayout on the inner panels
            // then lays them out individually.
            this.tabControl1.ResumeLayout(false);
            this.introTabPage.ResumeLayout(false);
            this.introTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.introGroupBox.ResumeLayout(false);
            this.introGroupBox.PerformLayout();
            this.digitalTabPage.ResumeLayout(false);
            this.digitalPanel.ResumeLayout(false);
            this.digitalPanel.PerformLayout();
            this.digitalGroupBox.ResumeLayout(false);
            this.digitalGroupBox.PerformLayout();
            this.io12Panel.ResumeLayout(false);
            this.io12Panel.PerformLayout();
            this.io11Panel.ResumeLayout(false);
            this.io11Panel.PerformLayout();
            this.io10Panel.ResumeLayout(false);
            this.io10Panel.PerformLayout();
            this.io9Panel.ResumeLayout(false);
            this.io9Panel.PerformLayout();
            this.io8Panel.ResumeLayout(false);
            this.io8Panel.PerformLayout();
            this.io7Panel.ResumeLayout(false);
            this.io7Panel.PerformLayout();
            this.io6Panel.ResumeLayout(false);
            this.io6Panel.PerformLayout();
            this.io5Panel.ResumeLayout(false);
            this.io5Panel.PerformLayout();
            this.io4Panel.ResumeLayout(false);
            this.io4Panel.PerformLayout();
            this.io3Panel.ResumeLayout(false);
            this.io3Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pin6DigitalClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin4DigitalClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin3DigitalClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin5DigitalClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin2DigitalClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin1DigitalClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin7DigitalClashPictureBox)).EndInit();
            // Each EndInit above ends initialization of a picture box through ISupportInitialize,
            // so these calls come after all of its properties have been set.
            this.io2Panel.ResumeLayout(false);
            this.io2Panel.PerformLayout();
            this.io1Panel.ResumeLayout(false);
            this.io1Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pin8DigitalClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin9DigitalClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin12DigitalClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin10DigitalClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin11DigitalClashPictureBox)).EndInit();
            // The analog tab follows the same pattern: page first, then its group boxes and panel,
            // each resumed and laid out.
            this.analogTabPage.ResumeLayout(false);
            this.vrefGroupBox.ResumeLayout(false);
            this.vrefGroupBox.PerformLayout();
            this.analogPanel.ResumeLayout(false);
            this.analogPanel.PerformLayout();
            this.analogGroupBox.ResumeLayout(false);
            this.analogGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pin1AnalogClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin9AnalogClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin8AnalogClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin6AnalogClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin5AnalogClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin3AnalogClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin2AnalogClashPictureBox)).EndInit();
            // The serial tab resumes both its SPI and UART group boxes, each with its own clash
            // indicator.
            this.serialTabPage.ResumeLayout(false);
            this.spiGroupBox.ResumeLayout(false);
            this.spiGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spiClashPictureBox)).EndInit();
            this.serialPanel.ResumeLayout(false);
            this.serialPanel.PerformLayout();
            this.uartGroupBox.ResumeLayout(false);
            this.uartGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uartClashPictureBox)).EndInit();
            // The PWM tab ends initialization of eleven clash picture boxes, pwm1 to pwm11.
            this.pwmTabPage.ResumeLayout(false);
            this.pwmPanel.ResumeLayout(false);
            this.pwmPanel.PerformLayout();
            this.pwmGroupBox.ResumeLayout(false);
            this.pwmGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pwm11ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm10ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm9ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm8ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm7ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm6ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm5ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm4ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm3ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm2ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm1ClashPictureBox)).EndInit();
            this.timersTabPage.ResumeLayout(false);
            this.timersPanel.ResumeLayout(false);
            this.timersPanel.PerformLayout();
            this.timersGroupBox.ResumeLayout(false);
            this.timersGroupBox.PerformLayout();
            // The interrupts tab resumes twelve per-pin panels, interrupt12 down to interrupt1,
            // before ending their clash picture boxes.
            this.interruptsTabPage.ResumeLayout(false);
            this.interruptsPanel.ResumeLayout(false);
            this.interruptsPanel.PerformLayout();
            this.interruptsGroupBox.ResumeLayout(false);
            this.interruptsGroupBox.PerformLayout();
            this.interrupt12Panel.ResumeLayout(false);
            this.interrupt12Panel.PerformLayout();
            this.interrupt11Panel.ResumeLayout(false);
            this.interrupt11Panel.PerformLayout();
            this.interrupt10Panel.ResumeLayout(false);
            this.interrupt10Panel.PerformLayout();
            this.interrupt9Panel.ResumeLayout(false);
            this.interrupt9Panel.PerformLayout();
            this.interrupt8Panel.ResumeLayout(false);
            this.interrupt8Panel.PerformLayout();
            this.interrupt7Panel.ResumeLayout(false);
            this.interrupt7Panel.PerformLayout();
            this.interrupt6Panel.ResumeLayout(false);
            this.interrupt6Panel.PerformLayout();
            this.interrupt5Panel.ResumeLayout(false);
            this.interrupt5Panel.PerformLayout();
            this.interrupt4Panel.ResumeLayout(false);
            this.interrupt4Panel.PerformLayout();
            this.interrupt3Panel.ResumeLayout(false);
            this.interrupt3Panel.PerformLayout();
            this.interrupt2Panel.ResumeLayout(false);
            this.interrupt2Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.interrupt12ClashPictureBox)).EndInit();
            this.interrupt1Panel.ResumeLayout(false);
            this.interrupt1Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.interrupt11ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.interrupt10ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.interrupt9ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.interrupt8ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.interrupt7ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.interrupt6ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.interrupt5ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.interrupt4ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.interrupt3ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.interrupt2ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.interrupt1ClashPictureBox)).EndInit();
            // The motors tab covers the stepper group, with its bridge clash icons and speed
            // NumericUpDown, and the servos group with eleven clash icons.
            this.motorsTabPage.ResumeLayout(false);
            this.stepperGroupBox.ResumeLayout(false);
            this.stepperGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bridge2BClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bridge2AClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bridge1BClashPictureBox)).EndInit();
            this.stepperPanel.ResumeLayout(false);
            this.stepperPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bridge1AClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stepperSpeedNumericUpDown)).EndInit();
            this.servosGroupBox.ResumeLayout(false);
            this.servosGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.servo1ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo11ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo10ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo9ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo8ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo7ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo6ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo5ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo4ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo3ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo2ClashPictureBox)).EndInit();
            this.motorsPanel.ResumeLayout(false);
            this.motorsPanel.PerformLayout();
            // The LCD tab closes last among the pages, ending the seven LCD clash icons for E, RW,
            // RS and Data4 to Data7.
            this.lcdTabPage.ResumeLayout(false);
            this.lcdGroupBox.ResumeLayout(false);
            this.lcdGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcdEClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcdRWClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcdRSClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcdData4ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcdData5ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcdData6ClashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcdData7ClashPictureBox)).EndInit();
            // The help panel is resumed and laid out so its auto-sized labels take their final
            // sizes.
            this.lcdPanel.ResumeLayout(false);
            this.lcdPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clashPictureBox)).EndInit();
            // The form resumes last, after every child container, and its PerformLayout is the
            // single final pass that places everything using the sizes settled above.
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
