/*
 * Keeps the wizard's controls in step with its checkboxes, radio buttons and combo boxes, for the
 * PWM, timer, interrupt, motor and LCD settings. Each update method reads the current control
 * state and the shared clash array, enables or disables the matching inputs, and shows a clash
 * picture box only where a used slot or selected pin is flagged in clash. The methods write only
 * to control properties, so any of them can be called again after a change. They do not depend on
 * one another, but each must run after clash has been filled for the current settings, or the
 * indicators show stale values.
 */
using System.Windows.Forms;

namespace JellyBean {
    public partial class Wizard : Form {
        /// <summary>
        /// Channel numbers 1 to 11 are matched by hand: pwmN controls pair with clash [N], so
        /// adding or renumbering a channel means changing all three blocks below.
        /// </summary>
        private void update_pwm () {
            // A period box is editable only while its channel's checkbox is ticked; the value it
            // holds is kept when disabled.
            pwm1PeriodTextBox.Enabled = pwm1CheckBox.Checked;
            pwm2PeriodTextBox.Enabled = pwm2CheckBox.Checked;
            pwm3PeriodTextBox.Enabled = pwm3CheckBox.Checked;
            pwm4PeriodTextBox.Enabled = pwm4CheckBox.Checked;
            pwm5PeriodTextBox.Enabled = pwm5CheckBox.Checked;
            pwm6PeriodTextBox.Enabled = pwm6CheckBox.Checked;
            pwm7PeriodTextBox.Enabled = pwm7CheckBox.Checked;
            pwm8PeriodTextBox.Enabled = pwm8CheckBox.Checked;
            pwm9PeriodTextBox.Enabled = pwm9CheckBox.Checked;
            pwm10PeriodTextBox.Enabled = pwm10CheckBox.Checked;
            pwm11PeriodTextBox.Enabled = pwm11CheckBox.Checked;

            // Duty boxes follow the same checkbox as the period boxes, so a channel's two settings
            // are always enabled or disabled together.
            pwm1DutyTextBox.Enabled = pwm1CheckBox.Checked;
            pwm2DutyTextBox.Enabled = pwm2CheckBox.Checked;
            pwm3DutyTextBox.Enabled = pwm3CheckBox.Checked;
            pwm4DutyTextBox.Enabled = pwm4CheckBox.Checked;
            pwm5DutyTextBox.Enabled = pwm5CheckBox.Checked;
            pwm6DutyTextBox.Enabled = pwm6CheckBox.Checked;
            pwm7DutyTextBox.Enabled = pwm7CheckBox.Checked;
            pwm8DutyTextBox.Enabled = pwm8CheckBox.Checked;
            pwm9DutyTextBox.Enabled = pwm9CheckBox.Checked;
            pwm10DutyTextBox.Enabled = pwm10CheckBox.Checked;
            pwm11DutyTextBox.Enabled = pwm11CheckBox.Checked;

            // Because of the &&, an unticked channel never shows a clash mark, even when clash [N]
            // is true; for example, pwm3 shows it only if pwm3CheckBox is ticked and clash [3] is
            // set.
            pwm1ClashPictureBox.Visible = pwm1CheckBox.Checked && clash [1];
            pwm2ClashPictureBox.Visible = pwm2CheckBox.Checked && clash [2];
            pwm3ClashPictureBox.Visible = pwm3CheckBox.Checked && clash [3];
            pwm4ClashPictureBox.Visible = pwm4CheckBox.Checked && clash [4];
            pwm5ClashPictureBox.Visible = pwm5CheckBox.Checked && clash [5];
            pwm6ClashPictureBox.Visible = pwm6CheckBox.Checked && clash [6];
            pwm7ClashPictureBox.Visible = pwm7CheckBox.Checked && clash [7];
            pwm8ClashPictureBox.Visible = pwm8CheckBox.Checked && clash [8];
            pwm9ClashPictureBox.Visible = pwm9CheckBox.Checked && clash [9];
            pwm10ClashPictureBox.Visible = pwm10CheckBox.Checked && clash [10];
            pwm11ClashPictureBox.Visible = pwm11CheckBox.Checked && clash [11];
        }

        /// <summary>
        /// Timers 1 to 4 have no clash indicator here; the method only enables or disables inputs.
        /// </summary>
        private void update_timers () {
            timer1PeriodTextBox.Enabled = timer1CheckBox.Checked;
            timer2PeriodTextBox.Enabled = timer2CheckBox.Checked;
            timer3PeriodTextBox.Enabled = timer3CheckBox.Checked;
            timer4PeriodTextBox.Enabled = timer4CheckBox.Checked;

            // The subroutine box is gated by the same checkbox as the period box, so a timer's two
            // fields are always enabled or disabled together.
            timer1SubroutineTextBox.Enabled = timer1CheckBox.Checked;
            timer2SubroutineTextBox.Enabled = timer2CheckBox.Checked;
            timer3SubroutineTextBox.Enabled = timer3CheckBox.Checked;
            timer4SubroutineTextBox.Enabled = timer4CheckBox.Checked;
        }

        /// <summary>
        /// Uses indices 1 to 12 of clash, one more than the PWM and servo methods, so clash must
        /// have at least 13 elements or interrupt12 throws IndexOutOfRangeException.
        /// </summary>
        private void update_interrupts () {
            // Disabling the panel also disables every control inside it, including the Hi and Lo
            // radio buttons cleared below.
            interrupt1Panel.Enabled = interrupt1CheckBox.Checked;
            interrupt2Panel.Enabled = interrupt2CheckBox.Checked;
            interrupt3Panel.Enabled = interrupt3CheckBox.Checked;
            interrupt4Panel.Enabled = interrupt4CheckBox.Checked;
            interrupt5Panel.Enabled = interrupt5CheckBox.Checked;
            interrupt6Panel.Enabled = interrupt6CheckBox.Checked;
            interrupt7Panel.Enabled = interrupt7CheckBox.Checked;
            interrupt8Panel.Enabled = interrupt8CheckBox.Checked;
            interrupt9Panel.Enabled = interrupt9CheckBox.Checked;
            interrupt10Panel.Enabled = interrupt10CheckBox.Checked;
            interrupt11Panel.Enabled = interrupt11CheckBox.Checked;
            interrupt12Panel.Enabled = interrupt12CheckBox.Checked;

            // The subroutine box follows the same checkbox, so an interrupt's fields are enabled
            // or disabled as one unit.
            interrupt1SubroutineTextBox.Enabled = interrupt1CheckBox.Checked;
            interrupt2SubroutineTextBox.Enabled = interrupt2CheckBox.Checked;
            interrupt3SubroutineTextBox.Enabled = interrupt3CheckBox.Checked;
            interrupt4SubroutineTextBox.Enabled = interrupt4CheckBox.Checked;
            interrupt5SubroutineTextBox.Enabled = interrupt5CheckBox.Checked;
            interrupt6SubroutineTextBox.Enabled = interrupt6CheckBox.Checked;
            interrupt7SubroutineTextBox.Enabled = interrupt7CheckBox.Checked;
            interrupt8SubroutineTextBox.Enabled = interrupt8CheckBox.Checked;
            interrupt9SubroutineTextBox.Enabled = interrupt9CheckBox.Checked;
            interrupt10SubroutineTextBox.Enabled = interrupt10CheckBox.Checked;
            interrupt11SubroutineTextBox.Enabled = interrupt11CheckBox.Checked;
            interrupt12SubroutineTextBox.Enabled = interrupt12CheckBox.Checked;

            // When an interrupt is unticked its Hi choice is cleared. Ticking it again does not
            // restore that choice, so the user has to pick again. In WinForms, setting Checked to
            // false on a checked radio button raises its CheckedChanged event, so any handler on
            // it runs from here.
            if (!interrupt1CheckBox.Checked) {
                interrupt1HiRadioButton.Checked = false;
            }
            if (!interrupt2CheckBox.Checked) {
                interrupt2HiRadioButton.Checked = false;
            }
            if (!interrupt3CheckBox.Checked) {
                interrupt3HiRadioButton.Checked = false;
            }
            if (!interrupt4CheckBox.Checked) {
                interrupt4HiRadioButton.Checked = false;
            }
            if (!interrupt5CheckBox.Checked) {
                interrupt5HiRadioButton.Checked = false;
            }
            if (!interrupt6CheckBox.Checked) {
                interrupt6HiRadioButton.Checked = false;
            }
            if (!interrupt7CheckBox.Checked) {
                interrupt7HiRadioButton.Checked = false;
            }
            if (!interrupt8CheckBox.Checked) {
                interrupt8HiRadioButton.Checked = false;
            }
            if (!interrupt9CheckBox.Checked) {
                interrupt9HiRadioButton.Checked = false;
            }
            if (!interrupt10CheckBox.Checked) {
                interrupt10HiRadioButton.Checked = false;
            }
            if (!interrupt11CheckBox.Checked) {
                interrupt11HiRadioButton.Checked = false;
            }
            if (!interrupt12CheckBox.Checked) {
                interrupt12HiRadioButton.Checked = false;
            }

            // Lo is cleared in a second pass using the same condition, so an unticked interrupt
            // ends with neither radio button selected.
            if (!interrupt1CheckBox.Checked) {
                interrupt1LoRadioButton.Checked = false;
            }
            if (!interrupt2CheckBox.Checked) {
                interrupt2LoRadioButton.Checked = false;
            }
            if (!interrupt3CheckBox.Checked) {
                interrupt3LoRadioButton.Checked = false;
            }
            if (!interrupt4CheckBox.Checked) {
                interrupt4LoRadioButton.Checked = false;
            }
            if (!interrupt5CheckBox.Checked) {
                interrupt5LoRadioButton.Checked = false;
            }
            if (!interrupt6CheckBox.Checked) {
                interrupt6LoRadioButton.Checked = false;
            }
            if (!interrupt7CheckBox.Checked) {
                interrupt7LoRadioButton.Checked = false;
            }
            if (!interrupt8CheckBox.Checked) {
                interrupt8LoRadioButton.Checked = false;
            }
            if (!interrupt9CheckBox.Checked) {
                interrupt9LoRadioButton.Checked = false;
            }
            if (!interrupt10CheckBox.Checked) {
                interrupt10LoRadioButton.Checked = false;
            }
            if (!interrupt11CheckBox.Checked) {
                interrupt11LoRadioButton.Checked = false;
            }
            if (!interrupt12CheckBox.Checked) {
                interrupt12LoRadioButton.Checked = false;
            }

            // As with PWM, the clash mark needs both the checkbox ticked and clash [N] set;
            // interrupt N reads clash [N].
            interrupt1ClashPictureBox.Visible = interrupt1CheckBox.Checked && clash [1];
            interrupt2ClashPictureBox.Visible = interrupt2CheckBox.Checked && clash [2];
            interrupt3ClashPictureBox.Visible = interrupt3CheckBox.Checked && clash [3];
            interrupt4ClashPictureBox.Visible = interrupt4CheckBox.Checked && clash [4];
            interrupt5ClashPictureBox.Visible = interrupt5CheckBox.Checked && clash [5];
            interrupt6ClashPictureBox.Visible = interrupt6CheckBox.Checked && clash [6];
            interrupt7ClashPictureBox.Visible = interrupt7CheckBox.Checked && clash [7];
            interrupt8ClashPictureBox.Visible = interrupt8CheckBox.Checked && clash [8];
            interrupt9ClashPictureBox.Visible = interrupt9CheckBox.Checked && clash [9];
            interrupt10ClashPictureBox.Visible = interrupt10CheckBox.Checked && clash [10];
            interrupt11ClashPictureBox.Visible = interrupt11CheckBox.Checked && clash [11];
            interrupt12ClashPictureBox.Visible = interrupt12CheckBox.Checked && clash [12];
        }

        /// <summary>
        /// Servo slots 1 to 11 only get clash marks here. The H-bridge and stepper controls in the
        /// block below use the combo box selection, not a fixed slot number, as the clash index.
        /// </summary>
        private void update_motors () {
            // A servo N mark appears only when servo N is ticked and clash [N] is true.
            servo1ClashPictureBox.Visible = servo1CheckBox.Checked && clash [1];
            servo2ClashPictureBox.Visible = servo2CheckBox.Checked && clash [2];
            servo3ClashPictureBox.Visible = servo3CheckBox.Checked && clash [3];
            servo4ClashPictureBox.Visible = servo4CheckBox.Checked && clash [4];
            servo5ClashPictureBox.Visible = servo5CheckBox.Checked && clash [5];
            servo6ClashPictureBox.Visible = servo6CheckBox.Checked && clash [6];
            servo7ClashPictureBox.Visible = servo7CheckBox.Checked && clash [7];
            servo8ClashPictureBox.Visible = servo8CheckBox.Checked && clash [8];
            servo9ClashPictureBox.Visible = servo9CheckBox.Checked && clash [9];
            servo10ClashPictureBox.Visible = servo10CheckBox.Checked && clash [10];
            servo11ClashPictureBox.Visible = servo11CheckBox.Checked && clash [11];

            { // DC & stepper motors.
                // The bridge pins are needed in DC mode and in all three stepper modes, so en is
                // true when any of those four radio buttons is selected.
                var en = dcMotorsRadioButton.Checked || standardStepperRadioButton.Checked || highTorqueStepperRadioButton.Checked || halfStepStepperRadioButton.Checked;
                bridge1AComboBox.Enabled = en;
                bridge1BComboBox.Enabled = en;
                bridge2AComboBox.Enabled = en;
                bridge2BComboBox.Enabled = en;
                // Speed applies only to the stepper modes, so DC mode enables the bridges but
                // leaves this control disabled.
                stepperSpeedNumericUpDown.Enabled = standardStepperRadioButton.Checked || highTorqueStepperRadioButton.Checked || halfStepStepperRadioButton.Checked;
                // The selected index is used directly as the clash index, so the order of the
                // combo's items must match clash, and the item count must not exceed clash's
                // length. Index 0, and -1 when nothing is selected, both give false without
                // reading clash; for example, SelectedIndex 3 shows the mark only if clash [3] is
                // true. Visibility depends only on the selection and not on en, so a disabled
                // combo that still holds a selection keeps its mark.
                bridge1AClashPictureBox.Visible = bridge1AComboBox.SelectedIndex > 0 ? clash [bridge1AComboBox.SelectedIndex] : false;
                bridge1BClashPictureBox.Visible = bridge1BComboBox.SelectedIndex > 0 ? clash [bridge1BComboBox.SelectedIndex] : false;
                bridge2AClashPictureBox.Visible = bridge2AComboBox.SelectedIndex > 0 ? clash [bridge2AComboBox.SelectedIndex] : false;
                bridge2BClashPictureBox.Visible = bridge2BComboBox.SelectedIndex > 0 ? clash [bridge2BComboBox.SelectedIndex] : false;
            }
        }

        /// <summary>
        /// The LCD pins are handled the same way as the bridge pins: one flag enables every pin
        /// combo, and each pin's mark comes from its own selection.
        /// </summary>
        private void update_lcd () {
            // Index 0 of the size list means no LCD. Any later entry enables all seven pin combos,
            // and an empty selection (-1) disables them.
            var en = lcdSizeComboBox.SelectedIndex > 0;
            lcdData7ComboBox.Enabled = en;
            lcdData6ComboBox.Enabled = en;
            lcdData5ComboBox.Enabled = en;
            lcdData4ComboBox.Enabled = en;
            lcdRSComboBox.Enabled = en;
            lcdRWComboBox.Enabled = en;
            lcdEComboBox.Enabled = en;
            // Each pin's selected index doubles as its clash index; index 0 or no selection hides
            // the mark without reading clash. For example, D7 at index 5 shows the mark only if
            // clash [5] is true. As with the bridges, the mark does not depend on en, so it can
            // stay visible after the size is set back to index 0 if a pin is still selected.
            lcdData7ClashPictureBox.Visible = lcdData7ComboBox.SelectedIndex > 0 ? clash [lcdData7ComboBox.SelectedIndex] : false;
            lcdData6ClashPictureBox.Visible = lcdData6ComboBox.SelectedIndex > 0 ? clash [lcdData6ComboBox.SelectedIndex] : false;
            lcdData5ClashPictureBox.Visible = lcdData5ComboBox.SelectedIndex > 0 ? clash [lcdData5ComboBox.SelectedIndex] : false;
            lcdData4ClashPictureBox.Visible = lcdData4ComboBox.SelectedIndex > 0 ? clash [lcdData4ComboBox.SelectedIndex] : false;
            lcdRSClashPictureBox.Visible = lcdRSComboBox.SelectedIndex > 0 ? clash [lcdRSComboBox.SelectedIndex] : false;
            lcdRWClashPictureBox.Visible = lcdRWComboBox.SelectedIndex > 0 ? clash [lcdRWComboBox.SelectedIndex] : false;
            lcdEClashPictureBox.Visible = lcdEComboBox.SelectedIndex > 0 ? clash [lcdEComboBox.SelectedIndex] : false;
        }
    }
}
