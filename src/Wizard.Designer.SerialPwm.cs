/*
 * Sets the layout, captions, resource-backed content and event wiring for three areas of the
 * wizard: a UART group with baud rate, data-bit, parity and stop-bit choices, a PWM tab with
 * eleven pin rows, and a Timers tab with period and subroutine fields for each timer.
 * InitializeSerialPwmTabs only assigns properties and places controls into their containers, so
 * every control it touches must already exist when it runs. Long help texts and warning icons are
 * read from the Wizard resource set through one ComponentResourceManager, keyed by control name.
 * User actions go to handlers on the Wizard class: checkbox clicks, reset buttons, link clicks and
 * a tab-entry handler shared by the PWM and Timers pages.
 */
namespace JellyBean {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;

	public partial class Wizard : System.Windows.Forms.Form {

		#region Windows Form Designer generated code

		/// <summary>
		/// Configures controls that already exist and constructs none of them, so each field must
		/// be non-null before this runs, or the first property assignment on it throws
		/// NullReferenceException. Several children are added to a container before their own
		/// properties are set. That works because Controls.Add keeps a reference to the child, and
		/// later property changes still take effect on the parented control.
		/// </summary>
		private void InitializeSerialPwmTabs()
		{
			// Looks up entries in the resources compiled for the Wizard type, using keys of the
			// form controlName.Property such as serialBodyLabel.Text. If a control is renamed but
			// its key is not, GetString returns null for the missing key and the label shows no
			// text. GetObject likewise returns null, so the picture box shows no image rather than
			// throwing.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Wizard));
			this.serialHeadingLabel.Size = new System.Drawing.Size(71, 14);
			this.serialHeadingLabel.TabIndex = 0;
			// Height 14 matches the bold 8.25-point headings on the PWM and Timers panels, and
			// TabIndex 0 puts this heading first among its siblings.
			this.serialHeadingLabel.Text = "Serial Ports";
			// 
			// serialBodyLabel
			// 
			this.serialBodyLabel.AutoSize = true;
			// ControlLightLight is a system color, so this background follows the Windows theme.
			// The PWM body label uses a fixed White instead, so on themes where the two differ the
			// panels will not match.
			this.serialBodyLabel.BackColor = System.Drawing.SystemColors.ControlLightLight;
			// Arial 8.25 point regular, with GdiCharSet 0, which selects the ANSI character set.
			// The PWM and Timers headings use the same face and size in bold, so changing one font
			// without the others breaks the match between panels.
			this.serialBodyLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// Starts at y 33. Headings elsewhere sit at y 8 and are 14 pixels tall, ending at 22,
			// which leaves an 11-pixel gap above the body text.
			this.serialBodyLabel.Location = new System.Drawing.Point(8, 33);
			this.serialBodyLabel.Name = "serialBodyLabel";
			this.serialBodyLabel.Size = new System.Drawing.Size(227, 210);
			this.serialBodyLabel.TabIndex = 1;
			// The wording lives in the resource file, not in code. With AutoSize on, the 227 by
			// 210 size is recalculated from whatever text is loaded.
			this.serialBodyLabel.Text = resources.GetString("serialBodyLabel.Text");
			// 
			// uartGroupBox
			// 
			this.uartGroupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
			// Children are added in the reverse of their tab order. Add order only sets z-order,
			// with the first-added child drawn on top; keyboard order comes from the TabIndex
			// values set below.
			this.uartGroupBox.Controls.Add(this.uartCheckBox);
			this.uartGroupBox.Controls.Add(this.uartClashPictureBox);
			this.uartGroupBox.Controls.Add(this.uartBaudComboBox);
			this.uartGroupBox.Controls.Add(this.uartBaudLabel);
			this.uartGroupBox.Controls.Add(this.uartParityComboBox);
			this.uartGroupBox.Controls.Add(this.uartDataLabel);
			this.uartGroupBox.Controls.Add(this.uartStopComboBox);
			this.uartGroupBox.Controls.Add(this.uartDataComboBox);
			this.uartGroupBox.Controls.Add(this.uartParityLabel);
			this.uartGroupBox.Controls.Add(this.uartStopLabel);
			// Placed at (27, 17) in its parent, the same offset that pwmGroupBox and
			// timersGroupBox use inside their tab pages, so the three areas line up.
			this.uartGroupBox.Location = new System.Drawing.Point(27, 17);
			this.uartGroupBox.Name = "uartGroupBox";
			// At 244 by 215, the stop-bits row, whose box ends at 171 + 21 = 192, has 23 pixels of
			// margin above the bottom edge.
			this.uartGroupBox.Size = new System.Drawing.Size(244, 215);
			this.uartGroupBox.TabIndex = 0;
			// With TabStop false the frame itself is skipped by Tab, so focus goes straight to its
			// children, in the order set by their TabIndex values.
			this.uartGroupBox.TabStop = false;
			this.uartGroupBox.Text = "UART (RS232)";
			// 
			// uartCheckBox
			// 
			this.uartCheckBox.AutoSize = true;
			// Starts at x 40, which leaves the 16-pixel clash icon at x 16 to 32 clear on its left
			// with an 8-pixel gap.
			this.uartCheckBox.Location = new System.Drawing.Point(40, 30);
			this.uartCheckBox.Name = "uartCheckBox";
			this.uartCheckBox.Size = new System.Drawing.Size(61, 17);
			this.uartCheckBox.TabIndex = 0;
			this.uartCheckBox.Text = "TX, RX";
			this.uartCheckBox.UseVisualStyleBackColor = true;
			// Wired to Click rather than CheckedChanged. Click is raised when the user toggles the
			// box by mouse or keyboard, but not when Checked is set from code, so code that
			// restores a state does not re-run uartCheckBox_Click.
			this.uartCheckBox.Click += new System.EventHandler(this.uartCheckBox_Click);
			// 
			// uartClashPictureBox
			// 
			this.uartClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("uartClashPictureBox.Image")));
			this.uartClashPictureBox.Location = new System.Drawing.Point(16, 29);
			this.uartClashPictureBox.Name = "uartClashPictureBox";
			this.uartClashPictureBox.Size = new System.Drawing.Size(16, 16);
			// AutoSize mode resizes the box to fit its image, so the 16 by 16 Size holds only
			// while the resource image has those dimensions.
			this.uartClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			// TabIndex 68 has no effect while TabStop is false. It equals pwm3ClashPictureBox's
			// index, but tab indexes are only compared among children of the same container, so
			// the two never interact.
			this.uartClashPictureBox.TabIndex = 68;
			this.uartClashPictureBox.TabStop = false;
			// 
			// uartBaudComboBox
			// 
			this.uartBaudComboBox.FormattingEnabled = true;
			// No DropDownStyle is set, so this box keeps the editable DropDown default. The user
			// can pick one of the 18 listed rates, which ascend from 75 to 128000, or type any
			// other text, which the three DropDownList boxes below do not allow. Code reading this
			// box gets a string and has to cope with empty or non-numeric input.
			this.uartBaudComboBox.Items.AddRange(new object[] {
            "75",
            "110",
            "134",
            "150",
            "300",
            "600",
            "1200",
            "1800",
            "2400",
            "4800",
            "7200",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200",
            "128000"});
			// Combo boxes sit at x 111, 34 pixels apart: baud at y 69, data bits at 103, parity at
			// 137 and stop bits at 171. Each label sits 4 pixels lower than its box so the two
			// texts line up.
			this.uartBaudComboBox.Location = new System.Drawing.Point(111, 69);
			this.uartBaudComboBox.Name = "uartBaudComboBox";
			// Each combo box is 97 wide, ending at 111 + 97 = 208, well inside the 244-pixel
			// group.
			this.uartBaudComboBox.Size = new System.Drawing.Size(97, 21);
			this.uartBaudComboBox.TabIndex = 2;
			// 
			// uartBaudLabel
			// 
			this.uartBaudLabel.AutoSize = true;
			// Labels are placed so their right edges meet at x 109, two pixels left of the combo
			// boxes. Here 26 + 83 = 109, and data 57 + 52, parity 73 + 36 and stop 58 + 51 give
			// the same edge. AutoSize recomputes the width from the caption, so changing a caption
			// means moving its X to keep that edge.
			this.uartBaudLabel.Location = new System.Drawing.Point(26, 73);
			this.uartBaudLabel.Name = "uartBaudLabel";
			this.uartBaudLabel.Size = new System.Drawing.Size(83, 13);
			// Each label takes the TabIndex just below its combo box (1 before 2, 3 before 4, and
			// so on). Labels never take focus, so Tab moves from the checkbox (0) to baud (2),
			// data (4), parity (6) and stop (8).
			this.uartBaudLabel.TabIndex = 1;
			this.uartBaudLabel.Text = "Bits per second:";
			// 
			// uartParityComboBox
			// 
			this.uartParityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.uartParityComboBox.FormattingEnabled = true;
			// Item order fixes each value's index: none is 0, even is 1 and odd is 2. Inserting or
			// reordering items changes what a given SelectedIndex means.
			this.uartParityComboBox.Items.AddRange(new object[] {
            "none",
            "even",
            "odd"});
			this.uartParityComboBox.Location = new System.Drawing.Point(111, 137);
			this.uartParityComboBox.Name = "uartParityComboBox";
			this.uartParityComboBox.Size = new System.Drawing.Size(97, 21);
			this.uartParityComboBox.TabIndex = 6;
			// 
			// uartDataLabel
			// 
			this.uartDataLabel.AutoSize = true;
			this.uartDataLabel.Location = new System.Drawing.Point(57, 107);
			this.uartDataLabel.Name = "uartDataLabel";
			this.uartDataLabel.Size = new System.Drawing.Size(52, 13);
			this.uartDataLabel.TabIndex = 3;
			this.uartDataLabel.Text = "Data bits:";
			// 
			// uartStopComboBox
			// 
			this.uartStopComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.uartStopComboBox.FormattingEnabled = true;
			// Only 1 and 2 are offered, at indexes 0 and 1. The items are strings, so SelectedItem
			// yields "1" or "2", not numbers.
			this.uartStopComboBox.Items.AddRange(new object[] {
            "1",
            "2"});
			this.uartStopComboBox.Location = new System.Drawing.Point(111, 171);
			this.uartStopComboBox.Name = "uartStopComboBox";
			this.uartStopComboBox.Size = new System.Drawing.Size(97, 21);
			this.uartStopComboBox.TabIndex = 8;
			// 
			// uartDataComboBox
			// 
			this.uartDataComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.uartDataComboBox.FormattingEnabled = true;
			// 7 is listed before 8, so index 0 means 7 and index 1 means 8. Any selection made by
			// index rather than by value depends on this order.
			this.uartDataComboBox.Items.AddRange(new object[] {
            "7",
            "8"});
			this.uartDataComboBox.Location = new System.Drawing.Point(111, 103);
			this.uartDataComboBox.Name = "uartDataComboBox";
			this.uartDataComboBox.Size = new System.Drawing.Size(97, 21);
			this.uartDataComboBox.TabIndex = 4;
			// 
			// uartParityLabel
			// 
			this.uartParityLabel.AutoSize = true;
			this.uartParityLabel.Location = new System.Drawing.Point(73, 141);
			this.uartParityLabel.Name = "uartParityLabel";
			this.uartParityLabel.Size = new System.Drawing.Size(36, 13);
			this.uartParityLabel.TabIndex = 5;
			this.uartParityLabel.Text = "Parity:";
			// 
			// uartStopLabel
			// 
			this.uartStopLabel.AutoSize = true;
			this.uartStopLabel.Location = new System.Drawing.Point(58, 175);
			this.uartStopLabel.Name = "uartStopLabel";
			this.uartStopLabel.Size = new System.Drawing.Size(51, 13);
			this.uartStopLabel.TabIndex = 7;
			this.uartStopLabel.Text = "Stop bits:";
			// 
			// pwmTabPage
			// 
			this.pwmTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
			this.pwmTabPage.Controls.Add(this.pwmResetButton);
			this.pwmTabPage.Controls.Add(this.pwmPanel);
			this.pwmTabPage.Controls.Add(this.pwmGroupBox);
			// Location (4, 22) and Size 726 by 467 are the same as on the Timers page. A TabPage's
			// bounds are managed by its TabControl, so these values reflect its display area
			// rather than set it.
			this.pwmTabPage.Location = new System.Drawing.Point(4, 22);
			this.pwmTabPage.Name = "pwmTabPage";
			this.pwmTabPage.Size = new System.Drawing.Size(726, 467);
			this.pwmTabPage.TabIndex = 4;
			this.pwmTabPage.Text = "PWM";
			// The tooltip appears when hovering the tab header only if the containing TabControl
			// has ShowToolTips enabled.
			this.pwmTabPage.ToolTipText = "Pulse width modulation outputs";
			// This page and the Timers page both send Enter to tabPage_Enter. That handler
			// receives the entered page as sender and has to work for either page.
			this.pwmTabPage.Enter += new System.EventHandler(this.tabPage_Enter);
			// 
			// pwmResetButton
			// 
			this.pwmResetButton.Location = new System.Drawing.Point(314, 420);
			this.pwmResetButton.Name = "pwmResetButton";
			this.pwmResetButton.Size = new System.Drawing.Size(75, 23);
			this.pwmResetButton.TabIndex = 2;
			// The ampersand makes R the access key, shown underlined, so Alt+R clicks the button.
			// The Timers reset button has the same caption and access key.
			this.pwmResetButton.Text = "&Reset";
			this.pwmResetButton.UseVisualStyleBackColor = true;
			// Each tab's reset button has its own handler: pwmResetButton_Click here and
			// timersResetButton_Click on the Timers page.
			this.pwmResetButton.Click += new System.EventHandler(this.pwmResetButton_Click);
			// 
			// pwmPanel
			// 
			this.pwmPanel.BackColor = System.Drawing.Color.White;
			this.pwmPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// Heading, body and link are stacked at x 8: the heading at y 8, the body at 33 and
			// the link at 249.
			this.pwmPanel.Controls.Add(this.pwmBodyLabel);
			this.pwmPanel.Controls.Add(this.pwmLinkLabel);
			this.pwmPanel.Controls.Add(this.pwmHeadingLabel);
			this.pwmPanel.Location = new System.Drawing.Point(441, 25);
			this.pwmPanel.Name = "pwmPanel";
			// At 255 by 330 the panel ends at x 441 + 255 = 696 and y 25 + 330 = 355, inside the
			// 726 by 467 page.
			this.pwmPanel.Size = new System.Drawing.Size(255, 330);
			this.pwmPanel.TabIndex = 1;
			// 
			// pwmBodyLabel
			// 
			this.pwmBodyLabel.AutoSize = true;
			// Fixed White here, whereas the Serial and Timers body labels use the theme color
			// ControlLightLight.
			this.pwmBodyLabel.BackColor = System.Drawing.Color.White;
			this.pwmBodyLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pwmBodyLabel.Location = new System.Drawing.Point(8, 33);
			this.pwmBodyLabel.Name = "pwmBodyLabel";
			this.pwmBodyLabel.Size = new System.Drawing.Size(217, 196);
			this.pwmBodyLabel.TabIndex = 1;
			// Read from resources like the other body texts. The link at y 249 sits 20 pixels
			// below the body's designed bottom of 33 + 196 = 229, and its fixed Location does not
			// move if the loaded text makes the body taller.
			this.pwmBodyLabel.Text = resources.GetString("pwmBodyLabel.Text");
			// 
			// pwmLinkLabel
			// 
			this.pwmLinkLabel.AutoSize = true;
			this.pwmLinkLabel.Location = new System.Drawing.Point(8, 249);
			this.pwmLinkLabel.Name = "pwmLinkLabel";
			this.pwmLinkLabel.Size = new System.Drawing.Size(84, 13);
			this.pwmLinkLabel.TabIndex = 2;
			// TabStop true lets keyboard users reach the link in the tab sequence.
			this.pwmLinkLabel.TabStop = true;
			this.pwmLinkLabel.Text = "more information";
			// With no Links range set, the link area covers the whole caption, so a click anywhere
			// on "more information" raises LinkClicked for pwmLinkLabel_LinkClicked.
			this.pwmLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.pwmLinkLabel_LinkClicked);
			// 
			// pwmHeadingLabel
			// 
			this.pwmHeadingLabel.AutoSize = true;
			// Same Arial 8.25 point as the body text, differing only in weight.
			this.pwmHeadingLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pwmHeadingLabel.Location = new System.Drawing.Point(8, 8);
			this.pwmHeadingLabel.Name = "pwmHeadingLabel";
			this.pwmHeadingLabel.Size = new System.Drawing.Size(136, 14);
			this.pwmHeadingLabel.TabIndex = 0;
			this.pwmHeadingLabel.Text = "Pulse Width Modulation";
			// 
			// pwmGroupBox
			// 
			this.pwmGroupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
			// The 66 PWM children, six per pin across eleven pins, are added grouped by kind
			// rather than by pin. Each kind has its own column (icons at x 14, checkboxes at 38,
			// period labels at 105, period boxes at 174, duty labels at 253, duty boxes at 316),
			// so nothing overlaps, and tab order comes only from TabIndex.
			this.pwmGroupBox.Controls.Add(this.pwm11DutyTextBox);
			this.pwmGroupBox.Controls.Add(this.pwm10DutyTextBox);
			this.pwmGroupBox.Controls.Add(this.pwm9DutyTextBox);
			this.pwmGroupBox.Controls.Add(this.pwm8DutyTextBox);
			this.pwmGroupBox.Controls.Add(this.pwm7DutyTextBox);
			this.pwmGroupBox.Controls.Add(this.pwm6DutyTextBox);
			this.pwmGroupBox.Controls.Add(this.pwm5DutyTextBox);
			this.pwmGroupBox.Controls.Add(this.pwm4DutyTextBox);
			this.pwmGroupBox.Controls.Add(this.pwm3DutyTextBox);
			this.pwmGroupBox.Controls.Add(this.pwm2DutyTextBox);
			this.pwmGroupBox.Controls.Add(this.pwm11DutyLabel);
			this.pwmGroupBox.Controls.Add(this.pwm10DutyLabel);
			this.pwmGroupBox.Controls.Add(this.pwm9DutyLabel);
			this.pwmGroupBox.Controls.Add(this.pwm8DutyLabel);
			this.pwmGroupBox.Controls.Add(this.pwm7DutyLabel);
			this.pwmGroupBox.Controls.Add(this.pwm6DutyLabel);
			this.pwmGroupBox.Controls.Add(this.pwm5DutyLabel);
			this.pwmGroupBox.Controls.Add(this.pwm4DutyLabel);
			this.pwmGroupBox.Controls.Add(this.pwm3DutyLabel);
			this.pwmGroupBox.Controls.Add(this.pwm2DutyLabel);
			this.pwmGroupBox.Controls.Add(this.pwm1DutyTextBox);
			this.pwmGroupBox.Controls.Add(this.pwm1DutyLabel);
			// Period pairs are added in no numeric order (7, 8, 9, 5, 4, and so on). Each
			// control's Location fixes where it appears, so this order changes nothing visible.
			this.pwmGroupBox.Controls.Add(this.pwm7PeriodTextBox);
			this.pwmGroupBox.Controls.Add(this.pwm7PeriodLabel);
			this.pwmGroupBox.Controls.Add(this.pwm8PeriodTextBox);
			this.pwmGroupBox.Controls.Add(this.pwm8PeriodLabel);
			this.pwmGroupBox.Controls.Add(this.pwm9PeriodTextBox);
			this.pwmGroupBox.Controls.Add(this.pwm9PeriodLabel);
			this.pwmGroupBox.Controls.Add(this.pwm5PeriodTextBox);
			this.pwmGroupBox.Controls.Add(this.pwm5PeriodLabel);
			this.pwmGroupBox.Controls.Add(this.pwm4PeriodTextBox);
			this.pwmGroupBox.Controls.Add(this.pwm4PeriodLabel);
			this.pwmGroupBox.Controls.Add(this.pwm3PeriodTextBox);
			this.pwmGroupBox.Controls.Add(this.pwm3PeriodLabel);
			this.pwmGroupBox.Controls.Add(this.pwm2PeriodTextBox);
			this.pwmGroupBox.Controls.Add(this.pwm2PeriodLabel);
			this.pwmGroupBox.Controls.Add(this.pwm11PeriodTextBox);
			this.pwmGroupBox.Controls.Add(this.pwm11PeriodLabel);
			this.pwmGroupBox.Controls.Add(this.pwm10PeriodTextBox);
			this.pwmGroupBox.Controls.Add(this.pwm10PeriodLabel);
			this.pwmGroupBox.Controls.Add(this.pwm6PeriodTextBox);
			this.pwmGroupBox.Controls.Add(this.pwm6PeriodLabel);
			this.pwmGroupBox.Controls.Add(this.pwm1PeriodTextBox);
			this.pwmGroupBox.Controls.Add(this.pwm1PeriodLabel);
			this.pwmGroupBox.Controls.Add(this.pwm11CheckBox);
			this.pwmGroupBox.Controls.Add(this.pwm10CheckBox);
			this.pwmGroupBox.Controls.Add(this.pwm9CheckBox);
			this.pwmGroupBox.Controls.Add(this.pwm8CheckBox);
			this.pwmGroupBox.Controls.Add(this.pwm7CheckBox);
			this.pwmGroupBox.Controls.Add(this.pwm6CheckBox);
			this.pwmGroupBox.Controls.Add(this.pwm5CheckBox);
			this.pwmGroupBox.Controls.Add(this.pwm4CheckBox);
			this.pwmGroupBox.Controls.Add(this.pwm3CheckBox);
			this.pwmGroupBox.Controls.Add(this.pwm2CheckBox);
			this.pwmGroupBox.Controls.Add(this.pwm1CheckBox);
			this.pwmGroupBox.Controls.Add(this.pwm11ClashPictureBox);
			this.pwmGroupBox.Controls.Add(this.pwm10ClashPictureBox);
			this.pwmGroupBox.Controls.Add(this.pwm9ClashPictureBox);
			this.pwmGroupBox.Controls.Add(this.pwm8ClashPictureBox);
			this.pwmGroupBox.Controls.Add(this.pwm7ClashPictureBox);
			this.pwmGroupBox.Controls.Add(this.pwm6ClashPictureBox);
			this.pwmGroupBox.Controls.Add(this.pwm5ClashPictureBox);
			this.pwmGroupBox.Controls.Add(this.pwm4ClashPictureBox);
			this.pwmGroupBox.Controls.Add(this.pwm3ClashPictureBox);
			this.pwmGroupBox.Controls.Add(this.pwm2ClashPictureBox);
			this.pwmGroupBox.Controls.Add(this.pwm1ClashPictureBox);
			this.pwmGroupBox.Location = new System.Drawing.Point(27, 17);
			this.pwmGroupBox.Name = "pwmGroupBox";
			// At 382 by 344, the last row's boxes end at 303 + 20 = 323, leaving 21 pixels below
			// them, and the duty column ends at x 316 + 39 = 355.
			this.pwmGroupBox.Size = new System.Drawing.Size(382, 344);
			this.pwmGroupBox.TabIndex = 0;
			this.pwmGroupBox.TabStop = false;
			this.pwmGroupBox.Text = "PWM";
			// 
			// pwm11DutyTextBox
			// 
			this.pwm11DutyTextBox.Location = new System.Drawing.Point(316, 303);
			// MaxLength 3 limits typed or pasted input to three characters, enough for "100". It
			// does not restrict input to digits, and Text assigned from code is not cut to this
			// length, so code reading the value must parse and check it.
			this.pwm11DutyTextBox.MaxLength = 3;
			this.pwm11DutyTextBox.Name = "pwm11DutyTextBox";
			this.pwm11DutyTextBox.Size = new System.Drawing.Size(39, 20);
			// For pin n, the TabIndex values are checkbox 5(n − 1), period label +1, period box
			// +2, duty label +3 and duty box +4. Tab therefore crosses a row before moving down;
			// for pin 11 that is 50 to 54, ending with this box.
			this.pwm11DutyTextBox.TabIndex = 54;
			// 
			// pwm10DutyTextBox
			// 
			this.pwm10DutyTextBox.Location = new System.Drawing.Point(316, 275);
			this.pwm10DutyTextBox.MaxLength = 3;
			this.pwm10DutyTextBox.Name = "pwm10DutyTextBox";
			this.pwm10DutyTextBox.Size = new System.Drawing.Size(39, 20);
			this.pwm10DutyTextBox.TabIndex = 49;
			// 
			// pwm9DutyTextBox
			// 
			this.pwm9DutyTextBox.Location = new System.Drawing.Point(316, 247);
			this.pwm9DutyTextBox.MaxLength = 3;
			this.pwm9DutyTextBox.Name = "pwm9DutyTextBox";
			this.pwm9DutyTextBox.Size = new System.Drawing.Size(39, 20);
			this.pwm9DutyTextBox.TabIndex = 44;
			// 
			// pwm8DutyTextBox
			// 
			this.pwm8DutyTextBox.Location = new System.Drawing.Point(316, 219);
			this.pwm8DutyTextBox.MaxLength = 3;
			this.pwm8DutyTextBox.Name = "pwm8DutyTextBox";
			this.pwm8DutyTextBox.Size = new System.Drawing.Size(39, 20);
			this.pwm8DutyTextBox.TabIndex = 39;
			// 
			// pwm7DutyTextBox
			// 
			this.pwm7DutyTextBox.Location = new System.Drawing.Point(316, 191);
			this.pwm7DutyTextBox.MaxLength = 3;
			this.pwm7DutyTextBox.Name = "pwm7DutyTextBox";
			this.pwm7DutyTextBox.Size = new System.Drawing.Size(39, 20);
			this.pwm7DutyTextBox.TabIndex = 34;
			// 
			// pwm6DutyTextBox
			// 
			this.pwm6DutyTextBox.Location = new System.Drawing.Point(316, 163);
			this.pwm6DutyTextBox.MaxLength = 3;
			this.pwm6DutyTextBox.Name = "pwm6DutyTextBox";
			this.pwm6DutyTextBox.Size = new System.Drawing.Size(39, 20);
			this.pwm6DutyTextBox.TabIndex = 29;
			// 
			// pwm5DutyTextBox
			// 
			this.pwm5DutyTextBox.Location = new System.Drawing.Point(316, 135);
			this.pwm5DutyTextBox.MaxLength = 3;
			this.pwm5DutyTextBox.Name = "pwm5DutyTextBox";
			this.pwm5DutyTextBox.Size = new System.Drawing.Size(39, 20);
			this.pwm5DutyTextBox.TabIndex = 24;
			// 
			// pwm4DutyTextBox
			// 
			this.pwm4DutyTextBox.Location = new System.Drawing.Point(316, 107);
			this.pwm4DutyTextBox.MaxLength = 3;
			this.pwm4DutyTextBox.Name = "pwm4DutyTextBox";
			this.pwm4DutyTextBox.Size = new System.Drawing.Size(39, 20);
			this.pwm4DutyTextBox.TabIndex = 19;
			// 
			// pwm3DutyTextBox
			// 
			this.pwm3DutyTextBox.Location = new System.Drawing.Point(316, 79);
			this.pwm3DutyTextBox.MaxLength = 3;
			this.pwm3DutyTextBox.Name = "pwm3DutyTextBox";
			this.pwm3DutyTextBox.Size = new System.Drawing.Size(39, 20);
			this.pwm3DutyTextBox.TabIndex = 14;
			// 
			// pwm2DutyTextBox
			// 
			this.pwm2DutyTextBox.Location = new System.Drawing.Point(316, 51);
			this.pwm2DutyTextBox.MaxLength = 3;
			this.pwm2DutyTextBox.Name = "pwm2DutyTextBox";
			this.pwm2DutyTextBox.Size = new System.Drawing.Size(39, 20);
			this.pwm2DutyTextBox.TabIndex = 9;
			// 
			// pwm11DutyLabel
			// 
			this.pwm11DutyLabel.AutoSize = true;
			// Duty labels end at x 253 + 60 = 313, three pixels before their boxes, and sit 4
			// pixels below the box's y, as on every row.
			this.pwm11DutyLabel.Location = new System.Drawing.Point(253, 307);
			this.pwm11DutyLabel.Name = "pwm11DutyLabel";
			this.pwm11DutyLabel.Size = new System.Drawing.Size(60, 13);
			this.pwm11DutyLabel.TabIndex = 53;
			this.pwm11DutyLabel.Text = "Duty cycle:";
			// 
			// pwm10DutyLabel
			// 
			this.pwm10DutyLabel.AutoSize = true;
			this.pwm10DutyLabel.Location = new System.Drawing.Point(253, 279);
			this.pwm10DutyLabel.Name = "pwm10DutyLabel";
			this.pwm10DutyLabel.Size = new System.Drawing.Size(60, 13);
			this.pwm10DutyLabel.TabIndex = 48;
			this.pwm10DutyLabel.Text = "Duty cycle:";
			// 
			// pwm9DutyLabel
			// 
			this.pwm9DutyLabel.AutoSize = true;
			this.pwm9DutyLabel.Location = new System.Drawing.Point(253, 251);
			this.pwm9DutyLabel.Name = "pwm9DutyLabel";
			this.pwm9DutyLabel.Size = new System.Drawing.Size(60, 13);
			this.pwm9DutyLabel.TabIndex = 43;
			this.pwm9DutyLabel.Text = "Duty cycle:";
			// 
			// pwm8DutyLabel
			// 
			this.pwm8DutyLabel.AutoSize = true;
			this.pwm8DutyLabel.Location = new System.Drawing.Point(253, 223);
			this.pwm8DutyLabel.Name = "pwm8DutyLabel";
			this.pwm8DutyLabel.Size = new System.Drawing.Size(60, 13);
			this.pwm8DutyLabel.TabIndex = 38;
			this.pwm8DutyLabel.Text = "Duty cycle:";
			// 
			// pwm7DutyLabel
			// 
			this.pwm7DutyLabel.AutoSize = true;
			this.pwm7DutyLabel.Location = new System.Drawing.Point(253, 195);
			this.pwm7DutyLabel.Name = "pwm7DutyLabel";
			this.pwm7DutyLabel.Size = new System.Drawing.Size(60, 13);
			this.pwm7DutyLabel.TabIndex = 33;
			this.pwm7DutyLabel.Text = "Duty cycle:";
			// 
			// pwm6DutyLabel
			// 
			this.pwm6DutyLabel.AutoSize = true;
			this.pwm6DutyLabel.Location = new System.Drawing.Point(253, 167);
			this.pwm6DutyLabel.Name = "pwm6DutyLabel";
			this.pwm6DutyLabel.Size = new System.Drawing.Size(60, 13);
			this.pwm6DutyLabel.TabIndex = 28;
			this.pwm6DutyLabel.Text = "Duty cycle:";
			// 
			// pwm5DutyLabel
			// 
			this.pwm5DutyLabel.AutoSize = true;
			this.pwm5DutyLabel.Location = new System.Drawing.Point(253, 139);
			this.pwm5DutyLabel.Name = "pwm5DutyLabel";
			this.pwm5DutyLabel.Size = new System.Drawing.Size(60, 13);
			this.pwm5DutyLabel.TabIndex = 23;
			this.pwm5DutyLabel.Text = "Duty cycle:";
			// 
			// pwm4DutyLabel
			// 
			this.pwm4DutyLabel.AutoSize = true;
			this.pwm4DutyLabel.Location = new System.Drawing.Point(253, 111);
			this.pwm4DutyLabel.Name = "pwm4DutyLabel";
			this.pwm4DutyLabel.Size = new System.Drawing.Size(60, 13);
			this.pwm4DutyLabel.TabIndex = 18;
			this.pwm4DutyLabel.Text = "Duty cycle:";
			// 
			// pwm3DutyLabel
			// 
			this.pwm3DutyLabel.AutoSize = true;
			this.pwm3DutyLabel.Location = new System.Drawing.Point(253, 83);
			this.pwm3DutyLabel.Name = "pwm3DutyLabel";
			this.pwm3DutyLabel.Size = new System.Drawing.Size(60, 13);
			this.pwm3DutyLabel.TabIndex = 13;
			this.pwm3DutyLabel.Text = "Duty cycle:";
			// 
			// pwm2DutyLabel
			// 
			this.pwm2DutyLabel.AutoSize = true;
			this.pwm2DutyLabel.Location = new System.Drawing.Point(253, 55);
			this.pwm2DutyLabel.Name = "pwm2DutyLabel";
			this.pwm2DutyLabel.Size = new System.Drawing.Size(60, 13);
			this.pwm2DutyLabel.TabIndex = 8;
			this.pwm2DutyLabel.Text = "Duty cycle:";
			// 
			// pwm1DutyTextBox
			// 
			this.pwm1DutyTextBox.Location = new System.Drawing.Point(316, 23);
			this.pwm1DutyTextBox.MaxLength = 3;
			this.pwm1DutyTextBox.Name = "pwm1DutyTextBox";
			this.pwm1DutyTextBox.Size = new System.Drawing.Size(39, 20);
			// TabIndex 4 makes this the last of pin 1's five tab stops, 0 to 4, before Tab moves
			// on to pin 2's checkbox at 5.
			this.pwm1DutyTextBox.TabIndex = 4;
			// 
			// pwm1DutyLabel
			// 
			this.pwm1DutyLabel.AutoSize = true;
			this.pwm1DutyLabel.Location = new System.Drawing.Point(253, 27);
			this.pwm1DutyLabel.Name = "pwm1DutyLabel";
			this.pwm1DutyLabel.Size = new System.Drawing.Size(60, 13);
			this.pwm1DutyLabel.TabIndex = 3;
			this.pwm1DutyLabel.Text = "Duty cycle:";
			// 
			// pwm7PeriodTextBox
			// 
			this.pwm7PeriodTextBox.Location = new System.Drawing.Point(174, 191);
			// Five characters allow up to 99999 if only digits are typed; with the caption's
			// milliseconds that is just under 100 seconds. Like the duty boxes, this box does not
			// reject non-digit input.
			this.pwm7PeriodTextBox.MaxLength = 5;
			this.pwm7PeriodTextBox.Name = "pwm7PeriodTextBox";
			// At 64 wide, period boxes end at x 238, leaving 15 pixels before the duty labels at
			// 253.
			this.pwm7PeriodTextBox.Size = new System.Drawing.Size(64, 20);
			this.pwm7PeriodTextBox.TabIndex = 32;
			// 
			// pwm7PeriodLabel
			// 
			this.pwm7PeriodLabel.AutoSize = true;
			// Period labels end at x 105 + 67 = 172, two pixels before their boxes, and sit 4
			// pixels below the box's y; for pin 7 the box is at 191 and the label at 195.
			this.pwm7PeriodLabel.Location = new System.Drawing.Point(105, 195);
			this.pwm7PeriodLabel.Name = "pwm7PeriodLabel";
			this.pwm7PeriodLabel.Size = new System.Drawing.Size(67, 13);
			this.pwm7PeriodLabel.TabIndex = 31;
			this.pwm7PeriodLabel.Text = "Period in ms:";
			// 
			// pwm8PeriodTextBox
			// 
			this.pwm8PeriodTextBox.Location = new System.Drawing.Point(174, 219);
			this.pwm8PeriodTextBox.MaxLength = 5;
			this.pwm8PeriodTextBox.Name = "pwm8PeriodTextBox";
			this.pwm8PeriodTextBox.Size = new System.Drawing.Size(64, 20);
			this.pwm8PeriodTextBox.TabIndex = 37;
			// 
			// pwm8PeriodLabel
			// 
			this.pwm8PeriodLabel.AutoSize = true;
			this.pwm8PeriodLabel.Location = new System.Drawing.Point(105, 223);
			this.pwm8PeriodLabel.Name = "pwm8PeriodLabel";
			this.pwm8PeriodLabel.Size = new System.Drawing.Size(67, 13);
			this.pwm8PeriodLabel.TabIndex = 36;
			this.pwm8PeriodLabel.Text = "Period in ms:";
			// 
			// pwm9PeriodTextBox
			// 
			this.pwm9PeriodTextBox.Location = new System.Drawing.Point(174, 247);
			this.pwm9PeriodTextBox.MaxLength = 5;
			this.pwm9PeriodTextBox.Name = "pwm9PeriodTextBox";
			this.pwm9PeriodTextBox.Size = new System.Drawing.Size(64, 20);
			this.pwm9PeriodTextBox.TabIndex = 42;
			// 
			// pwm9PeriodLabel
			// 
			this.pwm9PeriodLabel.AutoSize = true;
			this.pwm9PeriodLabel.Location = new System.Drawing.Point(105, 251);
			this.pwm9PeriodLabel.Name = "pwm9PeriodLabel";
			this.pwm9PeriodLabel.Size = new System.Drawing.Size(67, 13);
			this.pwm9PeriodLabel.TabIndex = 41;
			this.pwm9PeriodLabel.Text = "Period in ms:";
			// 
			// pwm5PeriodTextBox
			// 
			this.pwm5PeriodTextBox.Location = new System.Drawing.Point(174, 135);
			this.pwm5PeriodTextBox.MaxLength = 5;
			this.pwm5PeriodTextBox.Name = "pwm5PeriodTextBox";
			this.pwm5PeriodTextBox.Size = new System.Drawing.Size(64, 20);
			this.pwm5PeriodTextBox.TabIndex = 22;
			// 
			// pwm5PeriodLabel
			// 
			this.pwm5PeriodLabel.AutoSize = true;
			this.pwm5PeriodLabel.Location = new System.Drawing.Point(105, 139);
			this.pwm5PeriodLabel.Name = "pwm5PeriodLabel";
			this.pwm5PeriodLabel.Size = new System.Drawing.Size(67, 13);
			this.pwm5PeriodLabel.TabIndex = 21;
			this.pwm5PeriodLabel.Text = "Period in ms:";
			// 
			// pwm4PeriodTextBox
			// 
			this.pwm4PeriodTextBox.Location = new System.Drawing.Point(174, 107);
			this.pwm4PeriodTextBox.MaxLength = 5;
			this.pwm4PeriodTextBox.Name = "pwm4PeriodTextBox";
			this.pwm4PeriodTextBox.Size = new System.Drawing.Size(64, 20);
			this.pwm4PeriodTextBox.TabIndex = 17;
			// 
			// pwm4PeriodLabel
			// 
			this.pwm4PeriodLabel.AutoSize = true;
			this.pwm4PeriodLabel.Location = new System.Drawing.Point(105, 111);
			this.pwm4PeriodLabel.Name = "pwm4PeriodLabel";
			this.pwm4PeriodLabel.Size = new System.Drawing.Size(67, 13);
			this.pwm4PeriodLabel.TabIndex = 16;
			this.pwm4PeriodLabel.Text = "Period in ms:";
			// 
			// pwm3PeriodTextBox
			// 
			this.pwm3PeriodTextBox.Location = new System.Drawing.Point(174, 79);
			this.pwm3PeriodTextBox.MaxLength = 5;
			this.pwm3PeriodTextBox.Name = "pwm3PeriodTextBox";
			this.pwm3PeriodTextBox.Size = new System.Drawing.Size(64, 20);
			this.pwm3PeriodTextBox.TabIndex = 12;
			// 
			// pwm3PeriodLabel
			// 
			this.pwm3PeriodLabel.AutoSize = true;
			this.pwm3PeriodLabel.Location = new System.Drawing.Point(105, 83);
			this.pwm3PeriodLabel.Name = "pwm3PeriodLabel";
			this.pwm3PeriodLabel.Size = new System.Drawing.Size(67, 13);
			this.pwm3PeriodLabel.TabIndex = 11;
			this.pwm3PeriodLabel.Text = "Period in ms:";
			// 
			// pwm2PeriodTextBox
			// 
			this.pwm2PeriodTextBox.Location = new System.Drawing.Point(174, 51);
			this.pwm2PeriodTextBox.MaxLength = 5;
			this.pwm2PeriodTextBox.Name = "pwm2PeriodTextBox";
			this.pwm2PeriodTextBox.Size = new System.Drawing.Size(64, 20);
			this.pwm2PeriodTextBox.TabIndex = 7;
			// 
			// pwm2PeriodLabel
			// 
			this.pwm2PeriodLabel.AutoSize = true;
			this.pwm2PeriodLabel.Location = new System.Drawing.Point(105, 55);
			this.pwm2PeriodLabel.Name = "pwm2PeriodLabel";
			this.pwm2PeriodLabel.Size = new System.Drawing.Size(67, 13);
			this.pwm2PeriodLabel.TabIndex = 6;
			this.pwm2PeriodLabel.Text = "Period in ms:";
			// 
			// pwm11PeriodTextBox
			// 
			this.pwm11PeriodTextBox.Location = new System.Drawing.Point(174, 303);
			this.pwm11PeriodTextBox.MaxLength = 5;
			this.pwm11PeriodTextBox.Name = "pwm11PeriodTextBox";
			this.pwm11PeriodTextBox.Size = new System.Drawing.Size(64, 20);
			this.pwm11PeriodTextBox.TabIndex = 52;
			// 
			// pwm11PeriodLabel
			// 
			this.pwm11PeriodLabel.AutoSize = true;
			this.pwm11PeriodLabel.Location = new System.Drawing.Point(105, 307);
			this.pwm11PeriodLabel.Name = "pwm11PeriodLabel";
			this.pwm11PeriodLabel.Size = new System.Drawing.Size(67, 13);
			this.pwm11PeriodLabel.TabIndex = 51;
			this.pwm11PeriodLabel.Text = "Period in ms:";
			// 
			// pwm10PeriodTextBox
			// 
			this.pwm10PeriodTextBox.Location = new System.Drawing.Point(174, 275);
			this.pwm10PeriodTextBox.MaxLength = 5;
			this.pwm10PeriodTextBox.Name = "pwm10PeriodTextBox";
			this.pwm10PeriodTextBox.Size = new System.Drawing.Size(64, 20);
			this.pwm10PeriodTextBox.TabIndex = 47;
			// 
			// pwm10PeriodLabel
			// 
			this.pwm10PeriodLabel.AutoSize = true;
			this.pwm10PeriodLabel.Location = new System.Drawing.Point(105, 279);
			this.pwm10PeriodLabel.Name = "pwm10PeriodLabel";
			this.pwm10PeriodLabel.Size = new System.Drawing.Size(67, 13);
			this.pwm10PeriodLabel.TabIndex = 46;
			this.pwm10PeriodLabel.Text = "Period in ms:";
			// 
			// pwm6PeriodTextBox
			// 
			this.pwm6PeriodTextBox.Location = new System.Drawing.Point(174, 163);
			this.pwm6PeriodTextBox.MaxLength = 5;
			this.pwm6PeriodTextBox.Name = "pwm6PeriodTextBox";
			this.pwm6PeriodTextBox.Size = new System.Drawing.Size(64, 20);
			this.pwm6PeriodTextBox.TabIndex = 27;
			// 
			// pwm6PeriodLabel
			// 
			this.pwm6PeriodLabel.AutoSize = true;
			this.pwm6PeriodLabel.Location = new System.Drawing.Point(105, 167);
			this.pwm6PeriodLabel.Name = "pwm6PeriodLabel";
			this.pwm6PeriodLabel.Size = new System.Drawing.Size(67, 13);
			this.pwm6PeriodLabel.TabIndex = 26;
			this.pwm6PeriodLabel.Text = "Period in ms:";
			// 
			// pwm1PeriodTextBox
			// 
			this.pwm1PeriodTextBox.Location = new System.Drawing.Point(174, 23);
			this.pwm1PeriodTextBox.MaxLength = 5;
			this.pwm1PeriodTextBox.Name = "pwm1PeriodTextBox";
			this.pwm1PeriodTextBox.Size = new System.Drawing.Size(64, 20);
			this.pwm1PeriodTextBox.TabIndex = 2;
			// 
			// pwm1PeriodLabel
			// 
			this.pwm1PeriodLabel.AutoSize = true;
			this.pwm1PeriodLabel.Location = new System.Drawing.Point(105, 27);
			this.pwm1PeriodLabel.Name = "pwm1PeriodLabel";
			this.pwm1PeriodLabel.Size = new System.Drawing.Size(67, 13);
			this.pwm1PeriodLabel.TabIndex = 1;
			this.pwm1PeriodLabel.Text = "Period in ms:";
			// 
			// pwm11CheckBox
			// 
			this.pwm11CheckBox.AutoSize = true;
			// A transparent background, together with UseVisualStyleBackColor false, lets the
			// group box's custom color show behind the checkbox text.
			this.pwm11CheckBox.BackColor = System.Drawing.Color.Transparent;
			// Checkboxes sit 3 pixels below their row's text boxes: pin 11 at y 306 against its
			// box at 303.
			this.pwm11CheckBox.Location = new System.Drawing.Point(38, 306);
			this.pwm11CheckBox.Name = "pwm11CheckBox";
			// Width 56 for the two-digit pins 10 and 11, against 50 for single-digit pins, to fit
			// the extra character. AutoSize recomputes these widths from the caption anyway.
			this.pwm11CheckBox.Size = new System.Drawing.Size(56, 17);
			this.pwm11CheckBox.TabIndex = 50;
			this.pwm11CheckBox.Text = "Pin 11";
			this.pwm11CheckBox.UseVisualStyleBackColor = false;
			// All eleven PWM checkboxes share pwmCheckBox_Click, so the handler can tell them
			// apart only through its sender argument. As with the UART checkbox, Click is not
			// raised when Checked is set from code.
			this.pwm11CheckBox.Click += new System.EventHandler(this.pwmCheckBox_Click);
			// 
			// pwm10CheckBox
			// 
			this.pwm10CheckBox.AutoSize = true;
			this.pwm10CheckBox.BackColor = System.Drawing.Color.Transparent;
			this.pwm10CheckBox.Location = new System.Drawing.Point(38, 278);
			this.pwm10CheckBox.Name = "pwm10CheckBox";
			this.pwm10CheckBox.Size = new System.Drawing.Size(56, 17);
			this.pwm10CheckBox.TabIndex = 45;
			this.pwm10CheckBox.Text = "Pin 10";
			this.pwm10CheckBox.UseVisualStyleBackColor = false;
			this.pwm10CheckBox.Click += new System.EventHandler(this.pwmCheckBox_Click);
			// 
			// pwm9CheckBox
			// 
			this.pwm9CheckBox.AutoSize = true;
			this.pwm9CheckBox.BackColor = System.Drawing.Color.Transparent;
			this.pwm9CheckBox.Location = new System.Drawing.Point(38, 250);
			this.pwm9CheckBox.Name = "pwm9CheckBox";
			this.pwm9CheckBox.Size = new System.Drawing.Size(50, 17);
			this.pwm9CheckBox.TabIndex = 40;
			this.pwm9CheckBox.Text = "Pin 9";
			this.pwm9CheckBox.UseVisualStyleBackColor = false;
			this.pwm9CheckBox.Click += new System.EventHandler(this.pwmCheckBox_Click);
			// 
			// pwm8CheckBox
			// 
			this.pwm8CheckBox.AutoSize = true;
			this.pwm8CheckBox.BackColor = System.Drawing.Color.Transparent;
			this.pwm8CheckBox.Location = new System.Drawing.Point(38, 222);
			this.pwm8CheckBox.Name = "pwm8CheckBox";
			this.pwm8CheckBox.Size = new System.Drawing.Size(50, 17);
			this.pwm8CheckBox.TabIndex = 35;
			this.pwm8CheckBox.Text = "Pin 8";
			this.pwm8CheckBox.UseVisualStyleBackColor = false;
			this.pwm8CheckBox.Click += new System.EventHandler(this.pwmCheckBox_Click);
			// 
			// pwm7CheckBox
			// 
			this.pwm7CheckBox.AutoSize = true;
			this.pwm7CheckBox.BackColor = System.Drawing.Color.Transparent;
			this.pwm7CheckBox.Location = new System.Drawing.Point(38, 194);
			this.pwm7CheckBox.Name = "pwm7CheckBox";
			this.pwm7CheckBox.Size = new System.Drawing.Size(50, 17);
			this.pwm7CheckBox.TabIndex = 30;
			this.pwm7CheckBox.Text = "Pin 7";
			this.pwm7CheckBox.UseVisualStyleBackColor = false;
			this.pwm7CheckBox.Click += new System.EventHandler(this.pwmCheckBox_Click);
			// 
			// pwm6CheckBox
			// 
			this.pwm6CheckBox.AutoSize = true;
			this.pwm6CheckBox.BackColor = System.Drawing.Color.Transparent;
			this.pwm6CheckBox.Location = new System.Drawing.Point(38, 166);
			this.pwm6CheckBox.Name = "pwm6CheckBox";
			this.pwm6CheckBox.Size = new System.Drawing.Size(50, 17);
			this.pwm6CheckBox.TabIndex = 25;
			this.pwm6CheckBox.Text = "Pin 6";
			this.pwm6CheckBox.UseVisualStyleBackColor = false;
			this.pwm6CheckBox.Click += new System.EventHandler(this.pwmCheckBox_Click);
			// 
			// pwm5CheckBox
			// 
			this.pwm5CheckBox.AutoSize = true;
			this.pwm5CheckBox.BackColor = System.Drawing.Color.Transparent;
			this.pwm5CheckBox.Location = new System.Drawing.Point(38, 138);
			this.pwm5CheckBox.Name = "pwm5CheckBox";
			this.pwm5CheckBox.Size = new System.Drawing.Size(50, 17);
			this.pwm5CheckBox.TabIndex = 20;
			this.pwm5CheckBox.Text = "Pin 5";
			this.pwm5CheckBox.UseVisualStyleBackColor = false;
			this.pwm5CheckBox.Click += new System.EventHandler(this.pwmCheckBox_Click);
			// 
			// pwm4CheckBox
			// 
			this.pwm4CheckBox.AutoSize = true;
			this.pwm4CheckBox.BackColor = System.Drawing.Color.Transparent;
			this.pwm4CheckBox.Location = new System.Drawing.Point(38, 110);
			this.pwm4CheckBox.Name = "pwm4CheckBox";
			this.pwm4CheckBox.Size = new System.Drawing.Size(50, 17);
			this.pwm4CheckBox.TabIndex = 15;
			this.pwm4CheckBox.Text = "Pin 4";
			this.pwm4CheckBox.UseVisualStyleBackColor = false;
			this.pwm4CheckBox.Click += new System.EventHandler(this.pwmCheckBox_Click);
			// 
			// pwm3CheckBox
			// 
			this.pwm3CheckBox.AutoSize = true;
			this.pwm3CheckBox.BackColor = System.Drawing.Color.Transparent;
			this.pwm3CheckBox.Location = new System.Drawing.Point(38, 82);
			this.pwm3CheckBox.Name = "pwm3CheckBox";
			this.pwm3CheckBox.Size = new System.Drawing.Size(50, 17);
			this.pwm3CheckBox.TabIndex = 10;
			this.pwm3CheckBox.Text = "Pin 3";
			this.pwm3CheckBox.UseVisualStyleBackColor = false;
			this.pwm3CheckBox.Click += new System.EventHandler(this.pwmCheckBox_Click);
			// 
			// pwm2CheckBox
			// 
			this.pwm2CheckBox.AutoSize = true;
			this.pwm2CheckBox.BackColor = System.Drawing.Color.Transparent;
			this.pwm2CheckBox.Location = new System.Drawing.Point(38, 54);
			this.pwm2CheckBox.Name = "pwm2CheckBox";
			this.pwm2CheckBox.Size = new System.Drawing.Size(50, 17);
			this.pwm2CheckBox.TabIndex = 5;
			this.pwm2CheckBox.Text = "Pin 2";
			this.pwm2CheckBox.UseVisualStyleBackColor = false;
			this.pwm2CheckBox.Click += new System.EventHandler(this.pwmCheckBox_Click);
			// 
			// pwm1CheckBox
			// 
			this.pwm1CheckBox.AutoSize = true;
			this.pwm1CheckBox.BackColor = System.Drawing.Color.Transparent;
			this.pwm1CheckBox.Location = new System.Drawing.Point(38, 26);
			this.pwm1CheckBox.Name = "pwm1CheckBox";
			this.pwm1CheckBox.Size = new System.Drawing.Size(50, 17);
			this.pwm1CheckBox.TabIndex = 0;
			this.pwm1CheckBox.Text = "Pin 1";
			this.pwm1CheckBox.UseVisualStyleBackColor = false;
			this.pwm1CheckBox.Click += new System.EventHandler(this.pwmCheckBox_Click);
			// 
			// pwm11ClashPictureBox
			// 
			this.pwm11ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
			// Each pin's warning icon is read under its own resource key, so replacing the picture
			// means updating all eleven entries.
			this.pwm11ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pwm11ClashPictureBox.Image")));
			// Icons sit 2 pixels below their row's box y (305 against 303 for pin 11) and end at x
			// 30, 8 pixels left of the checkboxes at 38.
			this.pwm11ClashPictureBox.Location = new System.Drawing.Point(14, 305);
			this.pwm11ClashPictureBox.Name = "pwm11ClashPictureBox";
			this.pwm11ClashPictureBox.Size = new System.Drawing.Size(16, 16);
			this.pwm11ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			// TabIndex values 66 to 76 number the icons from pin 1 to pin 11, but with TabStop
			// false Tab never visits them.
			this.pwm11ClashPictureBox.TabIndex = 76;
			this.pwm11ClashPictureBox.TabStop = false;
			// 
			// pwm10ClashPictureBox
			// 
			this.pwm10ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
			this.pwm10ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pwm10ClashPictureBox.Image")));
			this.pwm10ClashPictureBox.Location = new System.Drawing.Point(14, 277);
			this.pwm10ClashPictureBox.Name = "pwm10ClashPictureBox";
			this.pwm10ClashPictureBox.Size = new System.Drawing.Size(16, 16);
			this.pwm10ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pwm10ClashPictureBox.TabIndex = 75;
			this.pwm10ClashPictureBox.TabStop = false;
			// 
			// pwm9ClashPictureBox
			// 
			this.pwm9ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
			this.pwm9ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pwm9ClashPictureBox.Image")));
			this.pwm9ClashPictureBox.Location = new System.Drawing.Point(14, 249);
			this.pwm9ClashPictureBox.Name = "pwm9ClashPictureBox";
			this.pwm9ClashPictureBox.Size = new System.Drawing.Size(16, 16);
			this.pwm9ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pwm9ClashPictureBox.TabIndex = 74;
			this.pwm9ClashPictureBox.TabStop = false;
			// 
			// pwm8ClashPictureBox
			// 
			this.pwm8ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
			this.pwm8ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pwm8ClashPictureBox.Image")));
			this.pwm8ClashPictureBox.Location = new System.Drawing.Point(14, 221);
			this.pwm8ClashPictureBox.Name = "pwm8ClashPictureBox";
			this.pwm8ClashPictureBox.Size = new System.Drawing.Size(16, 16);
			this.pwm8ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pwm8ClashPictureBox.TabIndex = 73;
			this.pwm8ClashPictureBox.TabStop = false;
			// 
			// pwm7ClashPictureBox
			// 
			this.pwm7ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
			this.pwm7ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pwm7ClashPictureBox.Image")));
			this.pwm7ClashPictureBox.Location = new System.Drawing.Point(14, 193);
			this.pwm7ClashPictureBox.Name = "pwm7ClashPictureBox";
			this.pwm7ClashPictureBox.Size = new System.Drawing.Size(16, 16);
			this.pwm7ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pwm7ClashPictureBox.TabIndex = 72;
			this.pwm7ClashPictureBox.TabStop = false;
			// 
			// pwm6ClashPictureBox
			// 
			this.pwm6ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
			this.pwm6ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pwm6ClashPictureBox.Image")));
			this.pwm6ClashPictureBox.Location = new System.Drawing.Point(14, 165);
			this.pwm6ClashPictureBox.Name = "pwm6ClashPictureBox";
			this.pwm6ClashPictureBox.Size = new System.Drawing.Size(16, 16);
			this.pwm6ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pwm6ClashPictureBox.TabIndex = 71;
			this.pwm6ClashPictureBox.TabStop = false;
			// 
			// pwm5ClashPictureBox
			// 
			this.pwm5ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
			this.pwm5ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pwm5ClashPictureBox.Image")));
			this.pwm5ClashPictureBox.Location = new System.Drawing.Point(14, 137);
			this.pwm5ClashPictureBox.Name = "pwm5ClashPictureBox";
			this.pwm5ClashPictureBox.Size = new System.Drawing.Size(16, 16);
			this.pwm5ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pwm5ClashPictureBox.TabIndex = 70;
			this.pwm5ClashPictureBox.TabStop = false;
			// 
			// pwm4ClashPictureBox
			// 
			this.pwm4ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
			this.pwm4ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pwm4ClashPictureBox.Image")));
			this.pwm4ClashPictureBox.Location = new System.Drawing.Point(14, 109);
			this.pwm4ClashPictureBox.Name = "pwm4ClashPictureBox";
			this.pwm4ClashPictureBox.Size = new System.Drawing.Size(16, 16);
			this.pwm4ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pwm4ClashPictureBox.TabIndex = 69;
			this.pwm4ClashPictureBox.TabStop = false;
			// 
			// pwm3ClashPictureBox
			// 
			this.pwm3ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
			this.pwm3ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pwm3ClashPictureBox.Image")));
			this.pwm3ClashPictureBox.Location = new System.Drawing.Point(14, 81);
			this.pwm3ClashPictureBox.Name = "pwm3ClashPictureBox";
			this.pwm3ClashPictureBox.Size = new System.Drawing.Size(16, 16);
			this.pwm3ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pwm3ClashPictureBox.TabIndex = 68;
			this.pwm3ClashPictureBox.TabStop = false;
			// 
			// pwm2ClashPictureBox
			// 
			this.pwm2ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
			this.pwm2ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pwm2ClashPictureBox.Image")));
			this.pwm2ClashPictureBox.Location = new System.Drawing.Point(14, 53);
			this.pwm2ClashPictureBox.Name = "pwm2ClashPictureBox";
			this.pwm2ClashPictureBox.Size = new System.Drawing.Size(16, 16);
			this.pwm2ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pwm2ClashPictureBox.TabIndex = 67;
			this.pwm2ClashPictureBox.TabStop = false;
			// 
			// pwm1ClashPictureBox
			// 
			this.pwm1ClashPictureBox.BackColor = System.Drawing.Color.Transparent;
			this.pwm1ClashPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pwm1ClashPictureBox.Image")));
			this.pwm1ClashPictureBox.Location = new System.Drawing.Point(14, 25);
			this.pwm1ClashPictureBox.Name = "pwm1ClashPictureBox";
			this.pwm1ClashPictureBox.Size = new System.Drawing.Size(16, 16);
			this.pwm1ClashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pwm1ClashPictureBox.TabIndex = 66;
			this.pwm1ClashPictureBox.TabStop = false;
			// 
			// timersTabPage
			// 
			this.timersTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
			this.timersTabPage.Controls.Add(this.timersResetButton);
			this.timersTabPage.Controls.Add(this.timersPanel);
			this.timersTabPage.Controls.Add(this.timersGroupBox);
			this.timersTabPage.Location = new System.Drawing.Point(4, 22);
			this.timersTabPage.Name = "timersTabPage";
			this.timersTabPage.Size = new System.Drawing.Size(726, 467);
			this.timersTabPage.TabIndex = 5;
			this.timersTabPage.Text = "Timers";
			this.timersTabPage.ToolTipText = "Timers";
			// Shares tabPage_Enter with the PWM page, which receives this page as sender.
			this.timersTabPage.Enter += new System.EventHandler(this.tabPage_Enter);
			// 
			// timersResetButton
			// 
			this.timersResetButton.Location = new System.Drawing.Point(314, 420);
			this.timersResetButton.Name = "timersResetButton";
			this.timersResetButton.Size = new System.Drawing.Size(75, 23);
			this.timersResetButton.TabIndex = 2;
			this.timersResetButton.Text = "&Reset";
			this.timersResetButton.UseVisualStyleBackColor = true;
			// Handled separately from the PWM reset button, by timersResetButton_Click.
			this.timersResetButton.Click += new System.EventHandler(this.timersResetButton_Click);
			// 
			// timersPanel
			// 
			this.timersPanel.BackColor = System.Drawing.Color.White;
			this.timersPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// Here the link is added before the body and heading, the reverse of the PWM panel's
			// order. Each position comes from its Location, so only z-order differs.
			this.timersPanel.Controls.Add(this.timersLinkLabel);
			this.timersPanel.Controls.Add(this.timersBodyLabel);
			this.timersPanel.Controls.Add(this.timersHeadingLabel);
			this.timersPanel.Location = new System.Drawing.Point(441, 25);
			this.timersPanel.Name = "timersPanel";
			this.timersPanel.Size = new System.Drawing.Size(255, 330);
			this.timersPanel.TabIndex = 1;
			// 
			// timersLinkLabel
			// 
			this.timersLinkLabel.AutoSize = true;
			// The link sits at y 207, 20 pixels below the body's designed bottom of 33 + 154 =
			// 187, the same gap used on the PWM panel.
			this.timersLinkLabel.Location = new System.Drawing.Point(8, 207);
			this.timersLinkLabel.Name = "timersLinkLabel";
			this.timersLinkLabel.Size = new System.Drawing.Size(84, 13);
			this.timersLinkLabel.TabIndex = 2;
			this.timersLinkLabel.TabStop = true;
			this.timersLinkLabel.Text = "more information";
			// Uses its own handler, timersLinkLabel_LinkClicked, not the PWM panel's link handler.
			this.timersLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.timersLinkLabel_LinkClicked);
			// 
			// timersBodyLabel
			// 
			this.timersBodyLabel.AutoSize = true;
			// Uses the theme color, like the Serial body label, rather than the fixed White of the
			// PWM body label.
			this.timersBodyLabel.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.timersBodyLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.timersBodyLabel.Location = new System.Drawing.Point(8, 33);
			this.timersBodyLabel.Name = "timersBodyLabel";
			this.timersBodyLabel.Size = new System.Drawing.Size(228, 154);
			this.timersBodyLabel.TabIndex = 1;
			// Read from resources under the key timersBodyLabel.Text, so the wording is edited
			// there.
			this.timersBodyLabel.Text = resources.GetString("timersBodyLabel.Text");
			// 
			// timersHeadingLabel
			// 
			this.timersHeadingLabel.AutoSize = true;
			this.timersHeadingLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.timersHeadingLabel.Location = new System.Drawing.Point(8, 8);
			this.timersHeadingLabel.Name = "timersHeadingLabel";
			// The 47-pixel width fits the short caption; AutoSize recomputes it whenever the text
			// changes.
			this.timersHeadingLabel.Size = new System.Drawing.Size(47, 14);
			this.timersHeadingLabel.TabIndex = 0;
			this.timersHeadingLabel.Text = "Timers";
			// 
			// timersGroupBox
			// 
			this.timersGroupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
			// The Timers group's 20 children are added here, grouped by kind. Rows are laid out
			// per timer, 70 pixels apart.
			this.timersGroupBox.Controls.Add(this.timer4PeriodTextBox);
			this.timersGroupBox.Controls.Add(this.timer4PeriodLabel);
			this.timersGroupBox.Controls.Add(this.timer3PeriodTextBox);
			this.timersGroupBox.Controls.Add(this.timer3PeriodLabel);
			this.timersGroupBox.Controls.Add(this.timer2PeriodTextBox);
			this.timersGroupBox.Controls.Add(this.timer2PeriodLabel);
			this.timersGroupBox.Controls.Add(this.timer1PeriodTextBox);
			this.timersGroupBox.Controls.Add(this.timer1PeriodLabel);
			this.timersGroupBox.Controls.Add(this.timer4SubroutineTextBox);
			this.timersGroupBox.Controls.Add(this.timer3SubroutineTextBox);
			this.timersGroupBox.Controls.Add(this.timer2SubroutineTextBox);
			this.timersGroupBox.Controls.Add(this.timer4SubroutineLabel);
			this.timersGroupBox.Controls.Add(this.timer3SubroutineLabel);
			this.timersGroupBox.Controls.Add(this.timer2SubroutineLabel);
			this.timersGroupBox.Controls.Add(this.timer4CheckBox);
			this.timersGroupBox.Controls.Add(this.timer3CheckBox);
			this.timersGroupBox.Controls.Add(this.timer2CheckBox);
			this.timersGroupBox.Controls.Add(this.timer1SubroutineTextBox);
			this.timersGroupBox.Controls.Add(this.timer1CheckBox);
			this.timersGroupBox.Controls.Add(this.timer1SubroutineLabel);
			this.timersGroupBox.Location = new System.Drawing.Point(27, 17);
			this.timersGroupBox.Name = "timersGroupBox";
			// At 282 by 315, the last subroutine box ends at y 268 + 20 = 288 and x 155 + 100 =
			// 255, inside the frame.
			this.timersGroupBox.Size = new System.Drawing.Size(282, 315);
			this.timersGroupBox.TabIndex = 0;
			this.timersGroupBox.TabStop = false;
			this.timersGroupBox.Text = "Timers";
			// 
			// timer4PeriodTextBox
			// 
			this.timer4PeriodTextBox.Location = new System.Drawing.Point(155, 233);
			// Five characters, as in the PWM period boxes, so a typed numeric period reaches at
			// most 99999 ms. The box does not reject non-digits.
			this.timer4PeriodTextBox.MaxLength = 5;
			this.timer4PeriodTextBox.Name = "timer4PeriodTextBox";
			this.timer4PeriodTextBox.Size = new System.Drawing.Size(64, 20);
			// For timer n, the TabIndex values shown are period label 5(n − 1) + 1, period box +2,
			// subroutine label +3 and subroutine box +4; for timer 4 these are 16, 17, 18 and 19.
			this.timer4PeriodTextBox.TabIndex = 17;
			// 
			// timer4PeriodLabel
			// 
			this.timer4PeriodLabel.AutoSize = true;
			// Labels end at x 86 + 67 = 153, two pixels before the boxes at 155, and sit 3 pixels
			// below the box's y (236 against 233).
			this.timer4PeriodLabel.Location = new System.Drawing.Point(86, 236);
			this.timer4PeriodLabel.Name = "timer4PeriodLabel";
			this.timer4PeriodLabel.Size = new System.Drawing.Size(67, 13);
			this.timer4PeriodLabel.TabIndex = 16;
			this.timer4PeriodLabel.Text = "Period in ms:";
			// 
			// timer3PeriodTextBox
			// 
			this.timer3PeriodTextBox.Location = new System.Drawing.Point(155, 163);
			this.timer3PeriodTextBox.MaxLength = 5;
			this.timer3PeriodTextBox.Name = "timer3PeriodTextBox";
			this.timer3PeriodTextBox.Size = new System.Drawing.Size(64, 20);
			this.timer3PeriodTextBox.TabIndex = 12;
			// 
			// timer3PeriodLabel
			// 
			this.timer3PeriodLabel.AutoSize = true;
			this.timer3PeriodLabel.Location = new System.Drawing.Point(86, 166);
			this.timer3PeriodLabel.Name = "timer3PeriodLabel";
			this.timer3PeriodLabel.Size = new System.Drawing.Size(67, 13);
			this.timer3PeriodLabel.TabIndex = 11;
			this.timer3PeriodLabel.Text = "Period in ms:";
			// 
			// timer2PeriodTextBox
			// 
			this.timer2PeriodTextBox.Location = new System.Drawing.Point(155, 93);
			this.timer2PeriodTextBox.MaxLength = 5;
			this.timer2PeriodTextBox.Name = "timer2PeriodTextBox";
			this.timer2PeriodTextBox.Size = new System.Drawing.Size(64, 20);
			this.timer2PeriodTextBox.TabIndex = 7;
			// 
			// timer2PeriodLabel
			// 
			this.timer2PeriodLabel.AutoSize = true;
			this.timer2PeriodLabel.Location = new System.Drawing.Point(86, 96);
			this.timer2PeriodLabel.Name = "timer2PeriodLabel";
			this.timer2PeriodLabel.Size = new System.Drawing.Size(67, 13);
			this.timer2PeriodLabel.TabIndex = 6;
			this.timer2PeriodLabel.Text = "Period in ms:";
			// 
			// timer1PeriodTextBox
			// 
			this.timer1PeriodTextBox.Location = new System.Drawing.Point(155, 23);
			this.timer1PeriodTextBox.MaxLength = 5;
			this.timer1PeriodTextBox.Name = "timer1PeriodTextBox";
			this.timer1PeriodTextBox.Size = new System.Drawing.Size(64, 20);
			this.timer1PeriodTextBox.TabIndex = 2;
			// 
			// timer1PeriodLabel
			// 
			this.timer1PeriodLabel.AutoSize = true;
			this.timer1PeriodLabel.Location = new System.Drawing.Point(86, 26);
			this.timer1PeriodLabel.Name = "timer1PeriodLabel";
			this.timer1PeriodLabel.Size = new System.Drawing.Size(67, 13);
			this.timer1PeriodLabel.TabIndex = 1;
			this.timer1PeriodLabel.Text = "Period in ms:";
			// 
			// timer4SubroutineTextBox
			// 
			this.timer4SubroutineTextBox.Location = new System.Drawing.Point(155, 268);
			// MaxLength 64 caps a typed name at 64 characters. The box does not check what kind of
			// name is entered, and text set from code is not cut to this length.
			this.timer4SubroutineTextBox.MaxLength = 64;
			this.timer4SubroutineTextBox.Name = "timer4SubroutineTextBox";
			this.timer4SubroutineTextBox.Size = new System.Drawing.Size(100, 20);
			this.timer4SubroutineTextBox.TabIndex = 19;
			// 
			// timer3SubroutineTextBox
			// 
			this.timer3SubroutineTextBox.Location = new System.Drawing.Point(155, 198);
			this.timer3SubroutineTextBox.MaxLength = 64;
			this.timer3SubroutineTextBox.Name = "timer3SubroutineTextBox";
			this.timer3SubroutineTextBox.Size = new System.Drawing.Size(100, 20);
			this.timer3SubroutineTextBox.TabIndex = 14;
			// 
			// timer2SubroutineTextBox
			// 
			this.timer2SubroutineTextBox.Location = new System.Drawing.Point(155, 128);
			this.timer2SubroutineTextBox.MaxLength = 64;
			this.timer2SubroutineTextBox.Name = "timer2SubroutineTextBox";
			this.timer2SubroutineTextBox.Size = new System.Drawing.Size(100, 20);
			this.timer2SubroutineTextBox.TabIndex = 9;
			// 
			// timer4SubroutineLabel
			// 
			this.timer4SubroutineLabel.AutoSize = true;
			// At x 92 and 61 wide, the subroutine label also ends at 153, in line with the period
			// labels above it.
			this.timer4SubroutineLabel.Location = new System.Drawing.Point(92, 271);
			this.timer4SubroutineLabel.Name = "timer4SubroutineLabel";
			this.timer4SubroutineLabel.Size = new System.Drawing.Size(61, 13);
			this.timer4SubroutineLabel.TabIndex = 18;
			this.timer4SubroutineLabel.Text = "Subroutine:";
			// 
			// timer3SubroutineLabel
			// 
			this.timer3SubroutineLabel.AutoSize = true;
		}

		#endregion
	}
}
