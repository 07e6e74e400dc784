/*
 * Moves the wizard's hardware settings between its fields and the form's controls, and writes an
 * LCD section of generated program text. The init_* methods copy the stored fields into
 * checkboxes, radio buttons, text boxes and combo boxes. The reset_* methods put the controls into
 * a default state without touching the fields. The set_* methods read the controls back into the
 * fields, so the fields change only when set_all or a set_* method runs. build_lcd is static and
 * reads only the LCD fields, so it can write its text from whatever settings were last stored.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;

namespace JellyBean
{
    public partial class Wizard : System.Windows.Forms.Form
    {
        /// <summary>
        /// Appends an LCD block to sb only when a display size is chosen. The block holds a banner,
        /// one LCD line with the seven pin names followed by two size numbers, and commented usage
        /// examples. For example, if lcdSize is 4 and the pin fields hold B7,B6,B5,B4,A0,A1,A2, the
        /// line becomes "LCD B7,B6,B5,B4,A0,A1,A2,2,16". The pin strings are appended exactly as
        /// stored, with no checks.
        /// </summary>
        public static void build_lcd(StringBuilder sb)
        {
            // lcdSize 0 is the "no display" case, and then nothing at all is appended. init_lcd
            // uses the same value as the combo box's SelectedIndex, so index 0 in that list stands
            // for no LCD.
            if (lcdSize != 0)
            {
                sb.Append("'----------------------------------------------------------------------------\n");
                sb.Append("' LCD display\n");
                sb.Append("'----------------------------------------------------------------------------\n\n");
                // The pins follow a fixed order: data 7 down to data 4, then RS, RW and E. Each
                // one is followed by a comma, so the size pair can be appended directly after the
                // last comma.
                sb.Append("\tLCD ");
                sb.Append(lcdData7);
                sb.Append(",");
                sb.Append(lcdData6);
                sb.Append(",");
                sb.Append(lcdData5);
                sb.Append(",");
                sb.Append(lcdData4);
                sb.Append(",");
                sb.Append(lcdRS);
                sb.Append(",");
                sb.Append(lcdRW);
                sb.Append(",");
                sb.Append(lcdE);
                sb.Append(",");

                // Each size index 1 to 5 maps to a fixed pair of numbers. This mapping is tied to
                // the order of items in lcdSizeComboBox, because init_lcd selects by index.
                // Reordering that list would change the emitted sizes.
                if (lcdSize == 1)
                {
                    sb.Append("1,8");
                }
                else if (lcdSize == 2)
                {
                    sb.Append("1,16");
                }
                else if (lcdSize == 3)
                {
                    sb.Append("1,20");
                }
                else if (lcdSize == 4)
                {
                    sb.Append("2,16");
                }
                else if (lcdSize == 5)
                {
                    sb.Append("2,20");
                }

                // Each usage line starts with an apostrophe, like the banner lines, so the
                // examples go into the output as comment text and not as statements.
                sb.Append("\n\n");
                sb.Append("' usage examples:\n\n");
                sb.Append("'\tPRINT LCD \"message\"\t\t' display message\n");
                sb.Append("'\tPRINT LCD x        \t\t' display variable\n");
                sb.Append("'\tCLS LCD            \t\t' clear display\n");
                sb.Append("'\tLCD                \t\t' LCD off\n\n\n");
            }
        }

        /// <summary>
        /// Loads every section of the stored settings into the controls, one section after another.
        /// The sections do not depend on each other, so their order does not matter here.
        /// </summary>
        private void init_all()
        {
            init_digital();
            init_analog();
            init_serial();
            init_pwm();
            init_timers();
            init_interrupts();
            init_motors();
            init_lcd();
        }

        /// <summary>
        /// Copies the digital pin settings into the controls: the "digital" checkboxes for pins 1
        /// to 12, the input/output radio pairs for pins 1 to 11, and the weak pull-up checkboxes.
        /// </summary>
        private void init_digital()
        {
            pin1DigitalCheckBox.Checked = pin1Digital;
            pin2DigitalCheckBox.Checked = pin2Digital;
            pin3DigitalCheckBox.Checked = pin3Digital;
            pin4DigitalCheckBox.Checked = pin4Digital;
            pin5DigitalCheckBox.Checked = pin5Digital;
            pin6DigitalCheckBox.Checked = pin6Digital;
            pin7DigitalCheckBox.Checked = pin7Digital;
            pin8DigitalCheckBox.Checked = pin8Digital;
            pin9DigitalCheckBox.Checked = pin9Digital;
            pin10DigitalCheckBox.Checked = pin10Digital;
            pin11DigitalCheckBox.Checked = pin11Digital;
            pin12DigitalCheckBox.Checked = pin12Digital;

            // Both buttons of each pair are set explicitly, one from output and one from its
            // negation, so exactly one of them ends up checked whatever the stored value is.
            input1RadioButton.Checked = !output1;
            input2RadioButton.Checked = !output2;
            input3RadioButton.Checked = !output3;
            input4RadioButton.Checked = !output4;
            input5RadioButton.Checked = !output5;
            input6RadioButton.Checked = !output6;
            input7RadioButton.Checked = !output7;
            input8RadioButton.Checked = !output8;
            input9RadioButton.Checked = !output9;
            input10RadioButton.Checked = !output10;
            input11RadioButton.Checked = !output11;

            output1RadioButton.Checked = output1;
            output2RadioButton.Checked = output2;
            output3RadioButton.Checked = output3;
            output4RadioButton.Checked = output4;
            output5RadioButton.Checked = output5;
            output6RadioButton.Checked = output6;
            output7RadioButton.Checked = output7;
            output8RadioButton.Checked = output8;
            output9RadioButton.Checked = output9;
            output10RadioButton.Checked = output10;
            output11RadioButton.Checked = output11;

            // Weak pull-up controls exist only for pins 3, 4, 5, 7 and 12.
            weakPullup3CheckBox.Checked = weakPullup3;
            weakPullup4CheckBox.Checked = weakPullup4;
            weakPullup5CheckBox.Checked = weakPullup5;
            weakPullup7CheckBox.Checked = weakPullup7;
            weakPullup12CheckBox.Checked = weakPullup12;

            // With Preferences.MasterClear set, pin 12 is forced to a digital input with its
            // pull-up on, relabelled "MCLR" and disabled. This block runs after the plain copies
            // above, so it overrides whatever was stored for pin 12.
            if (Preferences.MasterClear)
            {
                pin12DigitalCheckBox.Checked = true;
                pin12DigitalCheckBox.Text = "MCLR";
                pin12DigitalCheckBox.Enabled = false;

                input12RadioButton.Checked = true;
                input12RadioButton.Enabled = false;

                weakPullup12CheckBox.Checked = true;
                weakPullup12CheckBox.Enabled = false;
            }
        }

        /// <summary>
        /// Analog controls exist only for pins 1, 2, 3, 5, 6, 8 and 9.
        /// </summary>
        private void init_analog()
        {
            pin1AnalogCheckBox.Checked = pin1Analog;
            pin2AnalogCheckBox.Checked = pin2Analog;
            pin3AnalogCheckBox.Checked = pin3Analog;
            pin5AnalogCheckBox.Checked = pin5Analog;
            pin6AnalogCheckBox.Checked = pin6Analog;
            pin8AnalogCheckBox.Checked = pin8Analog;
            pin9AnalogCheckBox.Checked = pin9Analog;

            // vref takes only 0, 1, 2 or 4. Any other value, such as 3, leaves all four reference
            // buttons unchecked.
            vddRadioButton.Checked = (vref == 0);
            v1RadioButton.Checked = (vref == 1);
            v2RadioButton.Checked = (vref == 2);
            v4RadioButton.Checked = (vref == 4);
        }

        /// <summary>
        /// The numeric UART settings are shown as text, so a stored value that is not in a combo's
        /// list still appears. For the SPI settings the stored integers are used as SelectedIndex,
        /// and ComboBox throws ArgumentOutOfRangeException for values below -1 or at or past the
        /// item count.
        /// </summary>
        private void init_serial()
        {
            uartCheckBox.Checked = uart;
            uartBaudComboBox.Text = uartBaud.ToString();
            uartDataComboBox.Text = uartData.ToString();
            uartParityComboBox.Text = uartParity;
            uartStopComboBox.Text = uartStop.ToString();

            spiCheckBox.Checked = spi;
            spiClockComboBox.SelectedIndex = spiClock;
            spiModeComboBox.SelectedIndex = spiMode;
        }

        /// <summary>
        /// Copies the PWM settings for channels 1 to 11 into the controls.
        /// </summary>
        private void init_pwm()
        {
            pwm1CheckBox.Checked = pwm1;
            pwm2CheckBox.Checked = pwm2;
            pwm3CheckBox.Checked = pwm3;
            pwm4CheckBox.Checked = pwm4;
            pwm5CheckBox.Checked = pwm5;
            pwm6CheckBox.Checked = pwm6;
            pwm7CheckBox.Checked = pwm7;
            pwm8CheckBox.Checked = pwm8;
            pwm9CheckBox.Checked = pwm9;
            pwm10CheckBox.Checked = pwm10;
            pwm11CheckBox.Checked = pwm11;

            // A period of zero or less is shown as an empty box rather than "0".
            pwm1PeriodTextBox.Text = (pwm1Period > 0) ? pwm1Period.ToString() : "";
            pwm2PeriodTextBox.Text = (pwm2Period > 0) ? pwm2Period.ToString() : "";
            pwm3PeriodTextBox.Text = (pwm3Period > 0) ? pwm3Period.ToString() : "";
            pwm4PeriodTextBox.Text = (pwm4Period > 0) ? pwm4Period.ToString() : "";
            pwm5PeriodTextBox.Text = (pwm5Period > 0) ? pwm5Period.ToString() : "";
            pwm6PeriodTextBox.Text = (pwm6Period > 0) ? pwm6Period.ToString() : "";
            pwm7PeriodTextBox.Text = (pwm7Period > 0) ? pwm7Period.ToString() : "";
            pwm8PeriodTextBox.Text = (pwm8Period > 0) ? pwm8Period.ToString() : "";
            pwm9PeriodTextBox.Text = (pwm9Period > 0) ? pwm9Period.ToString() : "";
            pwm10PeriodTextBox.Text = (pwm10Period > 0) ? pwm10Period.ToString() : "";
            pwm11PeriodTextBox.Text = (pwm11Period > 0) ? pwm11Period.ToString() : "";

            // The duty value is shown only when its channel is enabled. A disabled channel shows
            // an empty duty box even if it has a stored duty.
            pwm1DutyTextBox.Text = (pwm1) ? pwm1Duty.ToString() : "";
            pwm2DutyTextBox.Text = (pwm2) ? pwm2Duty.ToString() : "";
            pwm3DutyTextBox.Text = (pwm3) ? pwm3Duty.ToString() : "";
            pwm4DutyTextBox.Text = (pwm4) ? pwm4Duty.ToString() : "";
            pwm5DutyTextBox.Text = (pwm5) ? pwm5Duty.ToString() : "";
            pwm6DutyTextBox.Text = (pwm6) ? pwm6Duty.ToString() : "";
            pwm7DutyTextBox.Text = (pwm7) ? pwm7Duty.ToString() : "";
            pwm8DutyTextBox.Text = (pwm8) ? pwm8Duty.ToString() : "";
            pwm9DutyTextBox.Text = (pwm9) ? pwm9Duty.ToString() : "";
            pwm10DutyTextBox.Text = (pwm10) ? pwm10Duty.ToString() : "";
            pwm11DutyTextBox.Text = (pwm11) ? pwm11Duty.ToString() : "";
        }

        /// <summary>
        /// Copies the settings for timers 1 to 4. A period of zero or less is shown as an empty
        /// box, as with PWM, while the subroutine names are copied as they are.
        /// </summary>
        private void init_timers()
        {
            timer1CheckBox.Checked = timer1;
            timer2CheckBox.Checked = timer2;
            timer3CheckBox.Checked = timer3;
            timer4CheckBox.Checked = timer4;

            timer1PeriodTextBox.Text = (timer1Period > 0) ? timer1Period.ToString() : "";
            timer2PeriodTextBox.Text = (timer2Period > 0) ? timer2Period.ToString() : "";
            timer3PeriodTextBox.Text = (timer3Period > 0) ? timer3Period.ToString() : "";
            timer4PeriodTextBox.Text = (timer4Period > 0) ? timer4Period.ToString() : "";

            timer1SubroutineTextBox.Text = timer1Subroutine;
            timer2SubroutineTextBox.Text = timer2Subroutine;
            timer3SubroutineTextBox.Text = timer3Subroutine;
            timer4SubroutineTextBox.Text = timer4Subroutine;
        }

        /// <summary>
        /// Copies the settings for interrupts 1 to 12: the enable flags, the trigger level and the
        /// subroutine names.
        /// </summary>
        private void init_interrupts()
        {
            interrupt1CheckBox.Checked = interrupt1;
            interrupt2CheckBox.Checked = interrupt2;
            interrupt3CheckBox.Checked = interrupt3;
            interrupt4CheckBox.Checked = interrupt4;
            interrupt5CheckBox.Checked = interrupt5;
            interrupt6CheckBox.Checked = interrupt6;
            interrupt7CheckBox.Checked = interrupt7;
            interrupt8CheckBox.Checked = interrupt8;
            interrupt9CheckBox.Checked = interrupt9;
            interrupt10CheckBox.Checked = interrupt10;
            interrupt11CheckBox.Checked = interrupt11;
            interrupt12CheckBox.Checked = interrupt12;

            // A level of 1 selects "Hi" and 0 selects "Lo". Any other value leaves both buttons of
            // that interrupt unchecked.
            interrupt1HiRadioButton.Checked = (interrupt1Level == 1);
            interrupt2HiRadioButton.Checked = (interrupt2Level == 1);
            interrupt3HiRadioButton.Checked = (interrupt3Level == 1);
            interrupt4HiRadioButton.Checked = (interrupt4Level == 1);
            interrupt5HiRadioButton.Checked = (interrupt5Level == 1);
            interrupt6HiRadioButton.Checked = (interrupt6Level == 1);
            interrupt7HiRadioButton.Checked = (interrupt7Level == 1);
            interrupt8HiRadioButton.Checked = (interrupt8Level == 1);
            interrupt9HiRadioButton.Checked = (interrupt9Level == 1);
            interrupt10HiRadioButton.Checked = (interrupt10Level == 1);
            interrupt11HiRadioButton.Checked = (interrupt11Level == 1);
            interrupt12HiRadioButton.Checked = (interrupt12Level == 1);

            interrupt1LoRadioButton.Checked = (interrupt1Level == 0);
            interrupt2LoRadioButton.Checked = (interrupt2Level == 0);
            interrupt3LoRadioButton.Checked = (interrupt3Level == 0);
            interrupt4LoRadioButton.Checked = (interrupt4Level == 0);
            interrupt5LoRadioButton.Checked = (interrupt5Level == 0);
            interrupt6LoRadioButton.Checked = (interrupt6Level == 0);
            interrupt7LoRadioButton.Checked = (interrupt7Level == 0);
            interrupt8LoRadioButton.Checked = (interrupt8Level == 0);
            interrupt9LoRadioButton.Checked = (interrupt9Level == 0);
            interrupt10LoRadioButton.Checked = (interrupt10Level == 0);
            interrupt11LoRadioButton.Checked = (interrupt11Level == 0);
            interrupt12LoRadioButton.Checked = (interrupt12Level == 0);

            interrupt1SubroutineTextBox.Text = interrupt1Subroutine;
            interrupt2SubroutineTextBox.Text = interrupt2Subroutine;
            interrupt3SubroutineTextBox.Text = interrupt3Subroutine;
            interrupt4SubroutineTextBox.Text = interrupt4Subroutine;
            interrupt5SubroutineTextBox.Text = interrupt5Subroutine;
            interrupt6SubroutineTextBox.Text = interrupt6Subroutine;
            interrupt7SubroutineTextBox.Text = interrupt7Subroutine;
            interrupt8SubroutineTextBox.Text = interrupt8Subroutine;
            interrupt9SubroutineTextBox.Text = interrupt9Subroutine;
            interrupt10SubroutineTextBox.Text = interrupt10Subroutine;
            interrupt11SubroutineTextBox.Text = interrupt11Subroutine;
            interrupt12SubroutineTextBox.Text = interrupt12Subroutine;

            // Under Preferences.MasterClear, pin 12 is the MCLR input set up in init_digital.
            // Interrupt 12 is therefore switched off and all of its controls are hidden, after the
            // stored values were copied above.
            if (Preferences.MasterClear)
            {
                interrupt12CheckBox.Checked = false;

                interrupt12CheckBox.Visible = false;
                interrupt12HiRadioButton.Visible = false;
                interrupt12LoRadioButton.Visible = false;
                interrupt12SubroutineLabel.Visible = false;
                interrupt12SubroutineTextBox.Visible = false;
            }
        }

        /// <summary>
        /// Copies the servo flags for pins 1 to 11, the bridge mode, the four bridge pin names and
        /// the stepper speed.
        /// </summary>
        private void init_motors()
        {
            servo1CheckBox.Checked = servo1;
            servo2CheckBox.Checked = servo2;
            servo3CheckBox.Checked = servo3;
            servo4CheckBox.Checked = servo4;
            servo5CheckBox.Checked = servo5;
            servo6CheckBox.Checked = servo6;
            servo7CheckBox.Checked = servo7;
            servo8CheckBox.Checked = servo8;
            servo9CheckBox.Checked = servo9;
            servo10CheckBox.Checked = servo10;
            servo11CheckBox.Checked = servo11;

            // bridgeMode 0 to 3 selects one of the four drive modes. Any other value leaves none
            // of them selected.
            dcMotorsRadioButton.Checked = (bridgeMode == 0);
            standardStepperRadioButton.Checked = (bridgeMode == 1);
            highTorqueStepperRadioButton.Checked = (bridgeMode == 2);
            halfStepStepperRadioButton.Checked = (bridgeMode == 3);

            bridge1AComboBox.Text = bridge1A;
            bridge1BComboBox.Text = bridge1B;
            bridge2AComboBox.Text = bridge2A;
            bridge2BComboBox.Text = bridge2B;

            stepperSpeedNumericUpDown.Text = stepperSpeed.ToString();
        }

        /// <summary>
        /// lcdSize is used as SelectedIndex, so it must lie within the size list. The pin names are
        /// set as text.
        /// </summary>
        private void init_lcd()
        {
            lcdSizeComboBox.SelectedIndex = lcdSize;
            lcdData7ComboBox.Text = lcdData7;
            lcdData6ComboBox.Text = lcdData6;
            lcdData5ComboBox.Text = lcdData5;
            lcdData4ComboBox.Text = lcdData4;
            lcdRSComboBox.Text = lcdRS;
            lcdRWComboBox.Text = lcdRW;
            lcdEComboBox.Text = lcdE;
        }

        /// <summary>
        /// Restores default values in every section's controls. The stored fields are left
        /// unchanged, so the defaults take effect only once set_all copies them back.
        /// </summary>
        private void reset_all()
        {
            reset_digital();
            reset_analog();
            reset_serial();
            reset_pwm();
            reset_timers();
            reset_interrupts();
            reset_motors();
            reset_lcd();
        }

        /// <summary>
        /// Unchecks the digital checkboxes only. The input/output radio buttons and the pull-up
        /// checkboxes keep their current state.
        /// </summary>
        private void reset_digital()
        {
            pin1DigitalCheckBox.Checked = false;
            pin2DigitalCheckBox.Checked = false;
            pin3DigitalCheckBox.Checked = false;
            pin4DigitalCheckBox.Checked = false;
            pin5DigitalCheckBox.Checked = false;
            pin6DigitalCheckBox.Checked = false;
            pin7DigitalCheckBox.Checked = false;
            pin8DigitalCheckBox.Checked = false;
            pin9DigitalCheckBox.Checked = false;
            pin10DigitalCheckBox.Checked = false;
            pin11DigitalCheckBox.Checked = false;

            // Under MasterClear, pin 12 stays checked, so the locked MCLR setup made by
            // init_digital survives a reset.
            if (!Preferences.MasterClear)
            {
                pin12DigitalCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Unchecks every analog pin and selects the Vdd reference, which set_analog then stores as
        /// vref 0.
        /// </summary>
        private void reset_analog()
        {
            pin1AnalogCheckBox.Checked = false;
            pin2AnalogCheckBox.Checked = false;
            pin3AnalogCheckBox.Checked = false;
            pin5AnalogCheckBox.Checked = false;
            pin6AnalogCheckBox.Checked = false;
            pin8AnalogCheckBox.Checked = false;
            pin9AnalogCheckBox.Checked = false;

            vddRadioButton.Checked = true;
            v1RadioButton.Checked = false;
            v2RadioButton.Checked = false;
            v4RadioButton.Checked = false;
        }

        /// <summary>
        /// These defaults are the same values set_serial falls back to when parsing fails: 9600
        /// baud, 8 data bits, no parity and 2 stop bits. Both SPI lists go back to their first
        /// item.
        /// </summary>
        private void reset_serial()
        {
            uartCheckBox.Checked = false;
            uartBaudComboBox.Text = "9600";
            uartDataComboBox.Text = "8";
            uartParityComboBox.Text = "none";
            uartStopComboBox.Text = "2";

            spiCheckBox.Checked = false;
            spiClockComboBox.SelectedIndex = 0;
            spiModeComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Unchecks every PWM channel and empties all period and duty boxes.
        /// </summary>
        private void reset_pwm()
        {
            pwm1CheckBox.Checked = false;
            pwm2CheckBox.Checked = false;
            pwm3CheckBox.Checked = false;
            pwm4CheckBox.Checked = false;
            pwm5CheckBox.Checked = false;
            pwm6CheckBox.Checked = false;
            pwm7CheckBox.Checked = false;
            pwm8CheckBox.Checked = false;
            pwm9CheckBox.Checked = false;
            pwm10CheckBox.Checked = false;
            pwm11CheckBox.Checked = false;

            pwm1PeriodTextBox.Text = "";
            pwm2PeriodTextBox.Text = "";
            pwm3PeriodTextBox.Text = "";
            pwm4PeriodTextBox.Text = "";
            pwm5PeriodTextBox.Text = "";
            pwm6PeriodTextBox.Text = "";
            pwm7PeriodTextBox.Text = "";
            pwm8PeriodTextBox.Text = "";
            pwm9PeriodTextBox.Text = "";
            pwm10PeriodTextBox.Text = "";
            pwm11PeriodTextBox.Text = "";

            pwm1DutyTextBox.Text = "";
            pwm2DutyTextBox.Text = "";
            pwm3DutyTextBox.Text = "";
            pwm4DutyTextBox.Text = "";
            pwm5DutyTextBox.Text = "";
            pwm6DutyTextBox.Text = "";
            pwm7DutyTextBox.Text = "";
            pwm8DutyTextBox.Text = "";
            pwm9DutyTextBox.Text = "";
            pwm10DutyTextBox.Text = "";
            pwm11DutyTextBox.Text = "";
        }

        /// <summary>
        /// Unchecks the four timers and empties their period and subroutine boxes.
        /// </summary>
        private void reset_timers()
        {
            timer1CheckBox.Checked = false;
            timer2CheckBox.Checked = false;
            timer3CheckBox.Checked = false;
            timer4CheckBox.Checked = false;

            timer1PeriodTextBox.Text = "";
            timer2PeriodTextBox.Text = "";
            timer3PeriodTextBox.Text = "";
            timer4PeriodTextBox.Text = "";

            timer1SubroutineTextBox.Text = "";
            timer2SubroutineTextBox.Text = "";
            timer3SubroutineTextBox.Text = "";
            timer4SubroutineTextBox.Text = "";
        }

        /// <summary>
        /// Unchecks and empties all twelve interrupts. The Hi/Lo level buttons are left as they
        /// are.
        /// </summary>
        private void reset_interrupts()
        {
            interrupt1CheckBox.Checked = false;
            interrupt2CheckBox.Checked = false;
            interrupt3CheckBox.Checked = false;
            interrupt4CheckBox.Checked = false;
            interrupt5CheckBox.Checked = false;
            interrupt6CheckBox.Checked = false;
            interrupt7CheckBox.Checked = false;
            interrupt8CheckBox.Checked = false;
            interrupt9CheckBox.Checked = false;
            interrupt10CheckBox.Checked = false;
            interrupt11CheckBox.Checked = false;
            interrupt12CheckBox.Checked = false;

            interrupt1SubroutineTextBox.Text = "";
            interrupt2SubroutineTextBox.Text = "";
            interrupt3SubroutineTextBox.Text = "";
            interrupt4SubroutineTextBox.Text = "";
            interrupt5SubroutineTextBox.Text = "";
            interrupt6SubroutineTextBox.Text = "";
            interrupt7SubroutineTextBox.Text = "";
            interrupt8SubroutineTextBox.Text = "";
            interrupt9SubroutineTextBox.Text = "";
            interrupt10SubroutineTextBox.Text = "";
            interrupt11SubroutineTextBox.Text = "";
            interrupt12SubroutineTextBox.Text = "";
        }

        /// <summary>
        /// All four bridge-mode buttons are unchecked, so after a reset no mode is selected until
        /// the user picks one. The stepper speed returns to 50.
        /// </summary>
        private void reset_motors()
        {
            servo1CheckBox.Checked = false;
            servo2CheckBox.Checked = false;
            servo3CheckBox.Checked = false;
            servo4CheckBox.Checked = false;
            servo5CheckBox.Checked = false;
            servo6CheckBox.Checked = false;
            servo7CheckBox.Checked = false;
            servo8CheckBox.Checked = false;
            servo9CheckBox.Checked = false;
            servo10CheckBox.Checked = false;
            servo11CheckBox.Checked = false;

            dcMotorsRadioButton.Checked = false;
            standardStepperRadioButton.Checked = false;
            highTorqueStepperRadioButton.Checked = false;
            halfStepStepperRadioButton.Checked = false;

            bridge1AComboBox.Text = "";
            bridge1BComboBox.Text = "";
            bridge2AComboBox.Text = "";
            bridge2BComboBox.Text = "";

            stepperSpeedNumericUpDown.Text = "50";
        }

        /// <summary>
        /// Clears the text of the LCD size combo and of each pin combo.
        /// </summary>
        private void reset_lcd()
        {
            lcdSizeComboBox.Text = "";
            lcdData7ComboBox.Text = "";
            lcdData6ComboBox.Text = "";
            lcdData5ComboBox.Text = "";
            lcdData4ComboBox.Text = "";
            lcdRSComboBox.Text = "";
            lcdRWComboBox.Text = "";
            lcdEComboBox.Text = "";
        }

        /// <summary>
        /// Reads each section's controls back into the stored fields, the reverse of init_all.
        /// </summary>
        private void set_all()
        {
            set_digital();
            set_analog();
            set_serial();
            set_pwm();
            set_timers();
            set_interrupts();
            set_motors();
            set_lcd();
        }

        /// <summary>
        /// The output flags come only from the output radio buttons, so an unchecked pair stores
        /// false, which means input. Pin 12 has a digital flag and a pull-up flag here but no
        /// output flag.
        /// </summary>
        private void set_digital()
        {
            pin1Digital = pin1DigitalCheckBox.Checked;
            pin2Digital = pin2DigitalCheckBox.Checked;
            pin3Digital = pin3DigitalCheckBox.Checked;
            pin4Digital = pin4DigitalCheckBox.Checked;
            pin5Digital = pin5DigitalCheckBox.Checked;
            pin6Digital = pin6DigitalCheckBox.Checked;
            pin7Digital = pin7DigitalCheckBox.Checked;
            pin8Digital = pin8DigitalCheckBox.Checked;
            pin9Digital = pin9DigitalCheckBox.Checked;
            pin10Digital = pin10DigitalCheckBox.Checked;
            pin11Digital = pin11DigitalCheckBox.Checked;
            pin12Digital = pin12DigitalCheckBox.Checked;

            output1 = output1RadioButton.Checked;
            output2 = output2RadioButton.Checked;
            output3 = output3RadioButton.Checked;
            output4 = output4RadioButton.Checked;
            output5 = output5RadioButton.Checked;
            output6 = output6RadioButton.Checked;
            output7 = output7RadioButton.Checked;
            output8 = output8RadioButton.Checked;
            output9 = output9RadioButton.Checked;
            output10 = output10RadioButton.Checked;
            output11 = output11RadioButton.Checked;

            weakPullup3 = weakPullup3CheckBox.Checked;
            weakPullup4 = weakPullup4CheckBox.Checked;
            weakPullup5 = weakPullup5CheckBox.Checked;
            weakPullup7 = weakPullup7CheckBox.Checked;
            weakPullup12 = weakPullup12CheckBox.Checked;
        }

        /// <summary>
        /// Stores which analog pins are checked and which reference is selected.
        /// </summary>
        private void set_analog()
        {
            pin1Analog = pin1AnalogCheckBox.Checked;
            pin2Analog = pin2AnalogCheckBox.Checked;
            pin3Analog = pin3AnalogCheckBox.Checked;
            pin5Analog = pin5AnalogCheckBox.Checked;
            pin6Analog = pin6AnalogCheckBox.Checked;
            pin8Analog = pin8AnalogCheckBox.Checked;
            pin9Analog = pin9AnalogCheckBox.Checked;

            // vref starts at 0, so if no reference button is checked it stays 0 (Vdd). Each
            // checked button overwrites it in turn, so if several were checked the last one tested
            // would win: 1, then 2, then 4.
            vref = 0;
            if (vddRadioButton.Checked)
            {
                vref = 0;
            }
            if (v1RadioButton.Checked)
            {
                vref = 1;
            }
            if (v2RadioButton.Checked)
            {
                vref = 2;
            }
            if (v4RadioButton.Checked)
            {
                vref = 4;
            }

        }

        /// <summary>
        /// Stores the UART and SPI settings from the controls.
        /// </summary>
        private void set_serial()
        {
            uart = uartCheckBox.Checked;
            // Convert.ToUInt32 throws on empty or non-numeric text and on values that do not fit,
            // for example "" or "-1". Any exception falls back to 9600, the reset default.
            try
            {
                uartBaud = Convert.ToUInt32(uartBaudComboBox.Text);
            }
            catch (Exception)
            {
                uartBaud = 9600;
            }
            try
            {
                // The data bits and stop bits are parsed the same way. On failure they fall back
                // to 8 and 2, which match reset_serial.
                uartData = Convert.ToUInt16(uartDataComboBox.Text);
            }
            catch (Exception)
            {
                uartData = 8;
            }
            // The parity text is stored as typed, with no check against the list of options.
            uartParity = uartParityComboBox.Text;
            try
            {
                uartStop = Convert.ToUInt16(uartStopComboBox.Text);
            }
            catch (Exception)
            {
                uartStop = 2;
            }

            spi = spiCheckBox.Checked;
            // SelectedIndex is -1 when nothing is selected, and that value is stored as it is.
            spiClock = spiClockComboBox.SelectedIndex;
            spiMode = spiModeComboBox.SelectedIndex;
        }
    }
}
