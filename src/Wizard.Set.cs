/*
 * Copies the Wizard dialog's control states into the form's own fields, with one method per
 * hardware group: PWM channels, timers, interrupts, servos and H-bridge motors, and the LCD. Each
 * method reads only its own group's controls and writes only fields, returning nothing, so the
 * shown code needs no particular order among them. Numeric text boxes are parsed to ushort, and
 * bad input becomes a fallback value instead of an exception. Check boxes become bool flags, radio
 * buttons become small integer codes, and pin and subroutine entries are kept as raw strings.
 */
using System;
using System.Windows.Forms;

namespace JellyBean
{
  /// <summary>
  /// Wizard dialog box.
  /// </summary>
  public partial class Wizard : System.Windows.Forms.Form
  {
    /// <summary>
    /// Handles all eleven PWM channels with identical blocks: the enable flags first, then every
    /// period, then every duty cycle. The fallback rules noted on the first channel apply to all
    /// the others.
    /// </summary>
    private void set_pwm() {
      pwm1 = pwm1CheckBox.Checked;
      pwm2 = pwm2CheckBox.Checked;
      pwm3 = pwm3CheckBox.Checked;
      pwm4 = pwm4CheckBox.Checked;
      pwm5 = pwm5CheckBox.Checked;
      pwm6 = pwm6CheckBox.Checked;
      pwm7 = pwm7CheckBox.Checked;
      pwm8 = pwm8CheckBox.Checked;
      pwm9 = pwm9CheckBox.Checked;
      pwm10 = pwm10CheckBox.Checked;
      pwm11 = pwm11CheckBox.Checked;
      // Period parsing: text that is not an integer, including an empty box, gives 0, while a
      // number outside 0..65535 gives ushort.MaxValue. A negative entry such as "-3" also
      // overflows, so it becomes 65535 rather than 0.
      try {
        pwm1Period = Convert.ToUInt16(pwm1PeriodTextBox.Text);
      } catch (FormatException) {
        pwm1Period = 0;
      } catch (OverflowException) {
        pwm1Period = ushort.MaxValue;
      }
      try {
        pwm2Period = Convert.ToUInt16(pwm2PeriodTextBox.Text);
      } catch (FormatException) {
        pwm2Period = 0;
      } catch (OverflowException) {
        pwm2Period = ushort.MaxValue;
      }
      try {
        pwm3Period = Convert.ToUInt16(pwm3PeriodTextBox.Text);
      } catch (FormatException) {
        pwm3Period = 0;
      } catch (OverflowException) {
        pwm3Period = ushort.MaxValue;
      }
      try {
        pwm4Period = Convert.ToUInt16(pwm4PeriodTextBox.Text);
      } catch (FormatException) {
        pwm4Period = 0;
      } catch (OverflowException) {
        pwm4Period = ushort.MaxValue;
      }
      try {
        pwm5Period = Convert.ToUInt16(pwm5PeriodTextBox.Text);
      } catch (FormatException) {
        pwm5Period = 0;
      } catch (OverflowException) {
        pwm5Period = ushort.MaxValue;
      }
      try {
        pwm6Period = Convert.ToUInt16(pwm6PeriodTextBox.Text);
      } catch (FormatException) {
        pwm6Period = 0;
      } catch (OverflowException) {
        pwm6Period = ushort.MaxValue;
      }
      try {
        pwm7Period = Convert.ToUInt16(pwm7PeriodTextBox.Text);
      } catch (FormatException) {
        pwm7Period = 0;
      } catch (OverflowException) {
        pwm7Period = ushort.MaxValue;
      }
      try {
        pwm8Period = Convert.ToUInt16(pwm8PeriodTextBox.Text);
      } catch (FormatException) {
        pwm8Period = 0;
      } catch (OverflowException) {
        pwm8Period = ushort.MaxValue;
      }
      try {
        pwm9Period = Convert.ToUInt16(pwm9PeriodTextBox.Text);
      } catch (FormatException) {
        pwm9Period = 0;
      } catch (OverflowException) {
        pwm9Period = ushort.MaxValue;
      }
      try {
        pwm10Period = Convert.ToUInt16(pwm10PeriodTextBox.Text);
      } catch (FormatException) {
        pwm10Period = 0;
      } catch (OverflowException) {
        pwm10Period = ushort.MaxValue;
      }
      try {
        pwm11Period = Convert.ToUInt16(pwm11PeriodTextBox.Text);
      } catch (FormatException) {
        pwm11Period = 0;
      } catch (OverflowException) {
        pwm11Period = ushort.MaxValue;
      }
      // Duty is kept as a percentage in 0..100. For example, "45" stays 45, "250" parses but is
      // clamped to 100, "70000" overflows and also becomes 100, and "abc" or an empty box gives 0.
      try {
        pwm1Duty = Convert.ToUInt16(pwm1DutyTextBox.Text);
        if (pwm1Duty > 100) {
          pwm1Duty = 100;
        }
      } catch (FormatException) {
        pwm1Duty = 0;
      } catch (OverflowException) {
        // Overflow also covers negative text, so "-5" yields 100, not 0.
        pwm1Duty = 100;
      }
      try {
        pwm2Duty = Convert.ToUInt16(pwm2DutyTextBox.Text);
        if (pwm2Duty > 100) {
          pwm2Duty = 100;
        }
      } catch (FormatException) {
        pwm2Duty = 0;
      } catch (OverflowException) {
        pwm2Duty = 100;
      }
      try {
        pwm3Duty = Convert.ToUInt16(pwm3DutyTextBox.Text);
        if (pwm3Duty > 100) {
          pwm3Duty = 100;
        }
      } catch (FormatException) {
        pwm3Duty = 0;
      } catch (OverflowException) {
        pwm3Duty = 100;
      }
      try {
        pwm4Duty = Convert.ToUInt16(pwm4DutyTextBox.Text);
        if (pwm4Duty > 100) {
          pwm4Duty = 100;
        }
      } catch (FormatException) {
        pwm4Duty = 0;
      } catch (OverflowException) {
        pwm4Duty = 100;
      }
      try {
        pwm5Duty = Convert.ToUInt16(pwm5DutyTextBox.Text);
        if (pwm5Duty > 100) {
          pwm5Duty = 100;
        }
      } catch (FormatException) {
        pwm5Duty = 0;
      } catch (OverflowException) {
        pwm5Duty = 100;
      }
      try {
        pwm6Duty = Convert.ToUInt16(pwm6DutyTextBox.Text);
        if (pwm6Duty > 100) {
          pwm6Duty = 100;
        }
      } catch (FormatException) {
        pwm6Duty = 0;
      } catch (OverflowException) {
        pwm6Duty = 100;
      }
      try {
        pwm7Duty = Convert.ToUInt16(pwm7DutyTextBox.Text);
        if (pwm7Duty > 100) {
          pwm7Duty = 100;
        }
      } catch (FormatException) {
        pwm7Duty = 0;
      } catch (OverflowException) {
        pwm7Duty = 100;
      }
      try {
        pwm8Duty = Convert.ToUInt16(pwm8DutyTextBox.Text);
        if (pwm8Duty > 100) {
          pwm8Duty = 100;
        }
      } catch (FormatException) {
        pwm8Duty = 0;
      } catch (OverflowException) {
        pwm8Duty = 100;
      }
      try {
        pwm9Duty = Convert.ToUInt16(pwm9DutyTextBox.Text);
        if (pwm9Duty > 100) {
          pwm9Duty = 100;
        }
      } catch (FormatException) {
        pwm9Duty = 0;
      } catch (OverflowException) {
        pwm9Duty = 100;
      }
      try {
        pwm10Duty = Convert.ToUInt16(pwm10DutyTextBox.Text);
        if (pwm10Duty > 100) {
          pwm10Duty = 100;
        }
      } catch (FormatException) {
        pwm10Duty = 0;
      } catch (OverflowException) {
        pwm10Duty = 100;
      }
      try {
        pwm11Duty = Convert.ToUInt16(pwm11DutyTextBox.Text);
        if (pwm11Duty > 100) {
          pwm11Duty = 100;
        }
      } catch (FormatException) {
        pwm11Duty = 0;
      } catch (OverflowException) {
        pwm11Duty = 100;
      }
    }

    /// <summary>
    /// The timer enable flags and periods follow the same rules as the PWM periods: non-numeric or
    /// empty text gives 0, and out-of-range or negative text gives 65535.
    /// </summary>
    private void set_timers() {
      timer1 = timer1CheckBox.Checked;
      timer2 = timer2CheckBox.Checked;
      timer3 = timer3CheckBox.Checked;
      timer4 = timer4CheckBox.Checked;
      try {
        timer1Period = Convert.ToUInt16(timer1PeriodTextBox.Text);
      } catch (FormatException) {
        timer1Period = 0;
      } catch (OverflowException) {
        timer1Period = ushort.MaxValue;
      }
      try {
        timer2Period = Convert.ToUInt16(timer2PeriodTextBox.Text);
      } catch (FormatException) {
        timer2Period = 0;
      } catch (OverflowException) {
        timer2Period = ushort.MaxValue;
      }
      try {
        timer3Period = Convert.ToUInt16(timer3PeriodTextBox.Text);
      } catch (FormatException) {
        timer3Period = 0;
      } catch (OverflowException) {
        timer3Period = ushort.MaxValue;
      }
      try {
        timer4Period = Convert.ToUInt16(timer4PeriodTextBox.Text);
      } catch (FormatException) {
        timer4Period = 0;
      } catch (OverflowException) {
        timer4Period = ushort.MaxValue;
      }
      // Subroutine names are copied verbatim, without trimming or checking, so an empty box yields
      // an empty string.
      timer1Subroutine = timer1SubroutineTextBox.Text;
      timer2Subroutine = timer2SubroutineTextBox.Text;
      timer3Subroutine = timer3SubroutineTextBox.Text;
      timer4Subroutine = timer4SubroutineTextBox.Text;
    }

    /// <summary>
    /// Reads only check boxes, radio buttons and raw text, so unlike the PWM and timer methods this
    /// one has no parse step that can fail.
    /// </summary>
    private void set_interrupts() {
      interrupt1 = interrupt1CheckBox.Checked;
      interrupt2 = interrupt2CheckBox.Checked;
      interrupt3 = interrupt3CheckBox.Checked;
      interrupt4 = interrupt4CheckBox.Checked;
      interrupt5 = interrupt5CheckBox.Checked;
      interrupt6 = interrupt6CheckBox.Checked;
      interrupt7 = interrupt7CheckBox.Checked;
      interrupt8 = interrupt8CheckBox.Checked;
      interrupt9 = interrupt9CheckBox.Checked;
      interrupt10 = interrupt10CheckBox.Checked;
      interrupt11 = interrupt11CheckBox.Checked;
      interrupt12 = interrupt12CheckBox.Checked;
      // Level is an int code: 1 when the Hi radio button is checked, otherwise 0. That includes
      // the case where neither button of the pair is checked.
      interrupt1Level = interrupt1HiRadioButton.Checked ? 1 : 0;
      interrupt2Level = interrupt2HiRadioButton.Checked ? 1 : 0;
      interrupt3Level = interrupt3HiRadioButton.Checked ? 1 : 0;
      interrupt4Level = interrupt4HiRadioButton.Checked ? 1 : 0;
      interrupt5Level = interrupt5HiRadioButton.Checked ? 1 : 0;
      interrupt6Level = interrupt6HiRadioButton.Checked ? 1 : 0;
      interrupt7Level = interrupt7HiRadioButton.Checked ? 1 : 0;
      interrupt8Level = interrupt8HiRadioButton.Checked ? 1 : 0;
      interrupt9Level = interrupt9HiRadioButton.Checked ? 1 : 0;
      interrupt10Level = interrupt10HiRadioButton.Checked ? 1 : 0;
      interrupt11Level = interrupt11HiRadioButton.Checked ? 1 : 0;
      interrupt12Level = interrupt12HiRadioButton.Checked ? 1 : 0;
      // Like the timer subroutines, these names are stored exactly as typed, with no check that
      // they are non-empty or unique.
      interrupt1Subroutine = interrupt1SubroutineTextBox.Text;
      interrupt2Subroutine = interrupt2SubroutineTextBox.Text;
      interrupt3Subroutine = interrupt3SubroutineTextBox.Text;
      interrupt4Subroutine = interrupt4SubroutineTextBox.Text;
      interrupt5Subroutine = interrupt5SubroutineTextBox.Text;
      interrupt6Subroutine = interrupt6SubroutineTextBox.Text;
      interrupt7Subroutine = interrupt7SubroutineTextBox.Text;
      interrupt8Subroutine = interrupt8SubroutineTextBox.Text;
      interrupt9Subroutine = interrupt9SubroutineTextBox.Text;
      interrupt10Subroutine = interrupt10SubroutineTextBox.Text;
      interrupt11Subroutine = interrupt11SubroutineTextBox.Text;
      interrupt12Subroutine = interrupt12SubroutineTextBox.Text;
    }

    private void set_motors() {
      servo1 = servo1CheckBox.Checked;
      servo2 = servo2CheckBox.Checked;
      servo3 = servo3CheckBox.Checked;
      servo4 = servo4CheckBox.Checked;
      servo5 = servo5CheckBox.Checked;
      servo6 = servo6CheckBox.Checked;
      servo7 = servo7CheckBox.Checked;
      servo8 = servo8CheckBox.Checked;
      servo9 = servo9CheckBox.Checked;
      servo10 = servo10CheckBox.Checked;
      servo11 = servo11CheckBox.Checked;
      // bridgeMode stays -1 when none of the four mode radio buttons is checked. The checks run in
      // order and each one overwrites the previous result, so if more than one were checked, the
      // last one (the highest code, 3) would win.
      bridgeMode = -1;
      if (dcMotorsRadioButton.Checked) {
        bridgeMode = 0;
      }
      if (standardStepperRadioButton.Checked) {
        bridgeMode = 1;
      }
      if (highTorqueStepperRadioButton.Checked) {
        bridgeMode = 2;
      }
      if (halfStepStepperRadioButton.Checked) {
        bridgeMode = 3;
      }
      // Bridge pin names come from each combo box's Text, so a value typed into the box is kept
      // even if it is not in the list, and an empty box gives an empty string.
      bridge1A = bridge1AComboBox.Text;
      bridge1B = bridge1BComboBox.Text;
      bridge2A = bridge2AComboBox.Text;
      bridge2B = bridge2BComboBox.Text;
      // It parses the control's displayed Text rather than its numeric value, so that text must be
      // a plain integer.
      try {
        stepperSpeed = Convert.ToUInt16(stepperSpeedNumericUpDown.Text);
      } catch (Exception) {
        stepperSpeed = 0;
      }
    }

    private void set_lcd() {
      // The size is stored as a list position, not as text, and a ComboBox reports -1 when nothing
      // is selected, so lcdSize can be -1.
      lcdSize = lcdSizeComboBox.SelectedIndex;
      // The data and control pin names are taken as combo box text with no check for empty or
      // repeated pins, so two lines can end up naming the same pin.
      lcdData7 = lcdData7ComboBox.Text;
      lcdData6 = lcdData6ComboBox.Text;
      lcdData5 = lcdData5ComboBox.Text;
      lcdData4 = lcdData4ComboBox.Text;
      lcdRS = lcdRSComboBox.Text;
      lcdRW = lcdRWComboBox.Text;
      lcdE = lcdEComboBox.Text;
    }

  }
}
