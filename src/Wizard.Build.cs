/*
 * Turns the I/O wizard's static pin, peripheral and motor settings into sections of BASIC-style
 * source text, appended to a StringBuilder the caller passes in. Each build_ method first checks
 * whether any of its options is set, and only then writes a banner, one configuration statement
 * per enabled item and a block of commented usage examples, so a section with nothing enabled adds
 * no text. The methods share no state except the static settings and the Preferences flags. Some
 * of them also change that state: build_serial can lower the UART stop bits, and build_timers and
 * build_interrupts switch Preferences.TimersInterrupts on. Each method only appends, so calling
 * them in sequence gives the sections in the order of the calls.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Timers;
namespace JellyBean
{
    /// <summary>  
    /// WIZARD DIALOG
    /// </summary>
    public partial class Wizard : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes one OUTPUT or INPUT statement for each pin whose digital flag is set, in pin
        /// order 1 to 12. Pins 3, 4, 5, 7 and 12 can take a ",pullup" suffix, while the other pins
        /// always get the plain INPUT form. Pin 12 is only ever written as an input, and only while
        /// Preferences.MasterClear is off, so the same MasterClear test appears in the outer guard
        /// and in pin 12's own branch.
        /// </summary>
        public static void build_digital(StringBuilder sb)
        {
            //-------------------------------------------
            // digital inputs and outputs
            //-------------------------------------------
            if (pin1Digital || pin2Digital || pin3Digital || pin4Digital || pin5Digital || pin6Digital ||
                            pin7Digital || pin8Digital || pin9Digital || pin10Digital || pin11Digital ||
                           (!Preferences.MasterClear && pin12Digital))
            {
                // The banner lines start with an apostrophe, which marks a comment in the
                // generated program. Every section in this file opens with the same three-line
                // banner followed by a blank line.
                sb.Append("'----------------------------------------------------------------------------\n");
                sb.Append("' digital inputs and outputs\n");
                sb.Append("'----------------------------------------------------------------------------\n\n");

                if (pin1Digital)
                {
                    // The output choice is tested first, so when output1 is set the input text is
                    // never written. Pin 1 has no pull-up option, so its input comment always says
                    // 'no weak pull-up'.
                    if (output1)
                    {
                        // The spaces before the tabs pad every statement to the same width, which
                        // keeps the trailing comments in one column. Pins 10 and above use one
                        // space fewer to make up for the extra digit.
                        sb.Append("\tOUTPUT pin1       \t\t' pin1: digital output\n");
                    }
                    else
                    {
                        sb.Append("\tINPUT pin1        \t\t' pin1: digital input, no weak pull-up\n");
                    }
                }

                if (pin2Digital)
                {
                    if (output2)
                    {
                        sb.Append("\tOUTPUT pin2       \t\t' pin2: digital output\n");
                    }
                    else
                    {
                        sb.Append("\tINPUT pin2        \t\t' pin2: digital input, no weak pull-up\n");
                    }
                }

                if (pin3Digital)
                {
                    if (output3)
                    {
                        sb.Append("\tOUTPUT pin3       \t\t' pin3: digital output\n");
                    }
                    else if (weakPullup3)
                    {
                        // The pull-up flag is only read for an input: with output3 and weakPullup3
                        // both true, only the OUTPUT line is written. Example: pin3Digital true,
                        // output3 false and weakPullup3 true give 'INPUT pin3,pullup'.
                        sb.Append("\tINPUT pin3,pullup \t\t' pin3: digital input, weak pull-up enabled\n");
                    }
                    else
                    {
                        sb.Append("\tINPUT pin3        \t\t' pin3: digital input, weak pull-up disabled\n");
                    }
                }

                if (pin4Digital)
                {
                    if (output4)
                    {
                        sb.Append("\tOUTPUT pin4       \t\t' pin4: digital output\n");
                    }
                    else if (weakPullup4)
                    {
                        sb.Append("\tINPUT pin4,pullup \t\t' pin4: digital input, weak pull-up enabled\n");
                    }
                    else
                    {
                        sb.Append("\tINPUT pin4        \t\t' pin4: digital input, weak pull-up disabled\n");
                    }
                }

                if (pin5Digital)
                {
                    if (output5)
                    {
                        sb.Append("\tOUTPUT pin5       \t\t' pin5: digital output\n");
                    }
                    else if (weakPullup5)
                    {
                        sb.Append("\tINPUT pin5,pullup \t\t' pin5: digital input, weak pull-up enabled\n");
                    }
                    else
                    {
                        sb.Append("\tINPUT pin5        \t\t' pin5: digital input, weak pull-up disabled\n");
                    }
                }

                if (pin6Digital)
                {
                    if (output6)
                    {
                        sb.Append("\tOUTPUT pin6       \t\t' pin6: digital output\n");
                    }
                    else
                    {
                        sb.Append("\tINPUT pin6        \t\t' pin6: digital input, no weak pull-up\n");
                    }
                }

                if (pin7Digital)
                {
                    if (output7)
                    {
                        sb.Append("\tOUTPUT pin7       \t\t' pin7: digital output\n");
                    }
                    else if (weakPullup7)
                    {
                        sb.Append("\tINPUT pin7,pullup \t\t' pin7: digital input, weak pull-up enabled\n");
                    }
                    else
                    {
                        sb.Append("\tINPUT pin7        \t\t' pin7: digital input, weak pull-up disabled\n");
                    }
                }

                if (pin8Digital)
                {
                    if (output8)
                    {
                        sb.Append("\tOUTPUT pin8       \t\t' pin8: digital output\n");
                    }
                    else
                    {
                        sb.Append("\tINPUT pin8        \t\t' pin8: digital input, no weak pull-up\n");
                    }
                }

                if (pin9Digital)
                {
                    if (output9)
                    {
                        sb.Append("\tOUTPUT pin9       \t\t' pin9: digital output\n");
                    }
                    else
                    {
                        sb.Append("\tINPUT pin9        \t\t' pin9: digital input, no weak pull-up\n");
                    }
                }

                if (pin10Digital)
                {
                    if (output10)
                    {
                        sb.Append("\tOUTPUT pin10      \t\t' pin10: digital output\n");
                    }
                    else
                    {
                        sb.Append("\tINPUT pin10       \t\t' pin10: digital input, no weak pull-up\n");
                    }
                }

                if (pin11Digital)
                {
                    if (output11)
                    {
                        sb.Append("\tOUTPUT pin11      \t\t' pin11: digital output\n");
                    }
                    else
                    {
                        sb.Append("\tINPUT pin11       \t\t' pin11: digital input, no weak pull-up\n");
                    }
                }

                // Pin 12 has no output branch, and it is skipped entirely while
                // Preferences.MasterClear is set, even if pin12Digital is true. The outer guard
                // makes the same test, so a lone pin 12 under MasterClear does not produce an
                // empty banner.
                if (!Preferences.MasterClear && pin12Digital)
                {
                    if (weakPullup12)
                    {
                        sb.Append("\tINPUT pin12,pullup\t\t' pin12: digital input, weak pull-up enabled\n");
                    }
                    else
                    {
                        sb.Append("\tINPUT pin12       \t\t' pin12: digital input, weak pull-up disabled\n");
                    }
                }

                // These examples are fixed comment text and do not depend on which pins were
                // configured. They show that a pin can be named either as pinN or by its bare
                // number.
                sb.Append("\n' usage examples:\n\n");
                sb.Append("'\tLOW pin1            \t\t' pin 1 low\n");
                sb.Append("'\tCLEAR pin2          \t\t' pin 2 low\n");
                sb.Append("'\tHIGH 3              \t\t' pin 3 high\n");
                sb.Append("'\tSET pin4            \t\t' pin 4 high\n");
                sb.Append("'\tTOGGLE 5            \t\t' toggle pin 5\n");
                sb.Append("'\tIF pin6 = 0 THEN ...\t\t' if pin 6 low ...\n");
                sb.Append("'\tIF pin7 = 1 THEN ...\t\t' if pin 7 high ...\n");
                // The last example ends with two extra newlines, so the next section starts after
                // a gap. Every section in this file closes the same way.
                sb.Append("'\tIF pin8 THEN ...    \t\t' if pin 8 high ...\n\n\n");
            }
        }

        /// <summary>
        /// Writes ANALOG statements for the pins that can be analog inputs, which are 1, 2, 3, 5,
        /// 6, 8 and 9; pin 4 is never listed. Every line uses the same shared vref value, both as a
        /// number in the statement and as a readable description in the trailing comment.
        /// </summary>
        public static void build_analog(StringBuilder sb)
        {
            //-------------------------------------------
            // analog inputs
            //-------------------------------------------
            if (pin1Analog || pin2Analog || pin3Analog || pin5Analog || pin6Analog || pin8Analog || pin9Analog)
            {
                sb.Append("'----------------------------------------------------------------------------\n");
                sb.Append("' analog inputs\n");
                sb.Append("'----------------------------------------------------------------------------\n\n");

                // The description only feeds the comment text. The statement itself carries the
                // raw vref number.
                string vrefdesc = null;

                // For vref 3, or any value outside 0 to 4, vrefdesc stays null. Concatenating null
                // adds nothing, so the comment ends right after 'analog input, ' while the
                // statement still carries the number.
                switch (vref)
                {
                    case 0:
                        vrefdesc = "Vref = Vdd (5V)";
                        break;
                    case 1:
                        vrefdesc = "Vref = 1.024V";
                        break;
                    case 2:
                        vrefdesc = "Vref = 2.048V";
                        break;
                    case 3:
                        break;
                    case 4:
                        vrefdesc = "Vref = 4.096V";
                        break;
                }

                // Example: vref 2 with pin1Analog set gives the statement 'ANALOG pin1,2',
                // followed by the comment 'pin1: analog input, Vref = 2.048V'.
                if (pin1Analog) { sb.Append("\tANALOG pin1," + vref + "\t\t' pin1: analog input, " + vrefdesc + "\n"); }
                if (pin2Analog) { sb.Append("\tANALOG pin2," + vref + "\t\t' pin2: analog input, " + vrefdesc + "\n"); }
                if (pin3Analog) { sb.Append("\tANALOG pin3," + vref + "\t\t' pin3: analog input, " + vrefdesc + "\n"); }
                if (pin5Analog) { sb.Append("\tANALOG pin5," + vref + "\t\t' pin5: analog input, " + vrefdesc + "\n"); }
                if (pin6Analog) { sb.Append("\tANALOG pin6," + vref + "\t\t' pin6: analog input, " + vrefdesc + "\n"); }
                if (pin8Analog) { sb.Append("\tANALOG pin8," + vref + "\t\t' pin8: analog input, " + vrefdesc + "\n"); }
                if (pin9Analog) { sb.Append("\tANALOG pin9," + vref + "\t\t' pin9: analog input, " + vrefdesc + "\n"); }

                sb.Append("\n' usage examples:\n\n");
                sb.Append("'\tx = analog1              \t' analog voltage on pin1\n");
                // The range of 0 to 1023 in this example is fixed text and is not computed from
                // vref.
                sb.Append("'\ty = analog2              \t' input range is 0 to 1023\n");
                sb.Append("'\tIF analog3 > 512 THEN ...\n");
                sb.Append("'\tIF analog5 < 100 THEN ...\n\n\n");
            }
        }

        /// <summary>
        /// Writes the serial ports section with a UART statement, an SPI statement or both, each
        /// followed by its own example block. Before writing, it may change the shared UART
        /// settings, so it affects the static state as well as sb.
        /// </summary>
        public static void build_serial(StringBuilder sb)
        {
            //-------------------------------------------
            // UART and SPI
            //-------------------------------------------
            if (uart || spi)
            {
                // The combination of 8 data bits, any parity other than "none" and 2 stop bits is
                // not written as given. The user sees a modal message box, which blocks until it
                // is dismissed, and then uartStop is set to 1 in the static field itself, so the
                // change also holds for later builds. Example: baud 9600, 8 data bits, parity
                // "even" and 2 stop bits are written as 'UART 9600,8,even,1'.
                if (uart && uartData == 8 && uartParity != "none" && uartStop == 2)
                {
                    MessageBox.Show("UART format not supported. Stop bits has been set to 1.", "I/O Wizard", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    uartStop = 1;
                }

                sb.Append("'----------------------------------------------------------------------------\n");
                sb.Append("' serial ports\n");
                sb.Append("'----------------------------------------------------------------------------\n\n");

                // The four UART values are appended as they stand, separated by commas, in the
                // order baud, data bits, parity, stop bits. The parity string is written verbatim.
                if (uart)
                {
                    sb.Append("\tUART ");
                    sb.Append(uartBaud); sb.Append(",");
                    sb.Append(uartData); sb.Append(",");
                    sb.Append(uartParity); sb.Append(",");
                    sb.Append(uartStop);
                    sb.Append("\n\n");
                    sb.Append("' usage examples:\n\n");
                    sb.Append("'\tSEND UART 123,$ff       \t\t' send bytes\n");
                    sb.Append("'\tSEND UART \"message\"     \t\t' send string\n");
                    sb.Append("'\tIF !uart_in GOTO no_data\t\t' byte received ?\n");
                    sb.Append("'\tRECEIVE UART x          \t\t' read it into x if yes\n");
                    sb.Append("'\tIF error THEN ...       \t\t' if receive error ...\n");
                    sb.Append("'\tUART                    \t\t' UART off\n\n\n");
                }

                // SPI is handled independently of the UART, so both statements can appear under
                // one banner. Its parameters are the clock value then the mode. Example: spiClock
                // 1000 and spiMode 0 give 'SPI 1000,0'.
                if (spi)
                {
                    sb.Append("\tSPI ");
                    sb.Append(spiClock);
                    sb.Append(",");
                    sb.Append(spiMode);
                    sb.Append("\n\n");

                    sb.Append("' usage examples:\n\n");
                    sb.Append("'\tSEND SPI 123,$ff       \t\t' send bytes\n");
                    sb.Append("'\tSEND SPI \"message\"     \t\t' send string\n");
                    sb.Append("'\tIF !spi_in GOTO no_data\t\t' byte received ?\n");
                    sb.Append("'\tRECEIVE SPI x          \t\t' read it into x if yes\n");
                    sb.Append("'\tIF error THEN ...      \t\t' if receive error ...\n");
                    sb.Append("'\tSPI                    \t\t' SPI off\n\n\n");
                }
            }
        }

        /// <summary>
        /// Writes a statement of the form 'PWM pinN,period,duty' for each of pins 1 to 11. A pin is
        /// listed only if its flag is set and its period is non-zero. The banner and examples
        /// depend on the flags alone, so if the flags are set but every period is zero, the section
        /// has no statements.
        /// </summary>
        public static void build_pwm(StringBuilder sb)
        {
            //-------------------------------------------
            // PWM
            //-------------------------------------------
            if (pwm1 || pwm2 || pwm3 || pwm4 || pwm5 || pwm6 || pwm7 || pwm8 || pwm9 || pwm10 || pwm11)
            {
                sb.Append("'----------------------------------------------------------------------------\n");
                sb.Append("' PWM\n");
                sb.Append("'----------------------------------------------------------------------------\n\n");

                if (pwm1 && pwm1Period != 0)
                { sb.Append("\tPWM pin1,"); sb.Append(pwm1Period); sb.Append(","); sb.Append(pwm1Duty); sb.Append("\n"); }
                if (pwm2 && pwm2Period != 0)
                { sb.Append("\tPWM pin2,"); sb.Append(pwm2Period); sb.Append(","); sb.Append(pwm2Duty); sb.Append("\n"); }
                // Example: pwm3 true, pwm3Period 1000 and pwm3Duty 25 append 'PWM pin3,1000,25'.
                // With pwm3Period 0, nothing is written for pin 3.
                if (pwm3 && pwm3Period != 0)
                { sb.Append("\tPWM pin3,"); sb.Append(pwm3Period); sb.Append(","); sb.Append(pwm3Duty); sb.Append("\n"); }
                if (pwm4 && pwm4Period != 0)
                { sb.Append("\tPWM pin4,"); sb.Append(pwm4Period); sb.Append(","); sb.Append(pwm4Duty); sb.Append("\n"); }
                if (pwm5 && pwm5Period != 0)
                { sb.Append("\tPWM pin5,"); sb.Append(pwm5Period); sb.Append(","); sb.Append(pwm5Duty); sb.Append("\n"); }
                if (pwm6 && pwm6Period != 0)
                { sb.Append("\tPWM pin6,"); sb.Append(pwm6Period); sb.Append(","); sb.Append(pwm6Duty); sb.Append("\n"); }
                if (pwm7 && pwm7Period != 0)
                { sb.Append("\tPWM pin7,"); sb.Append(pwm7Period); sb.Append(","); sb.Append(pwm7Duty); sb.Append("\n"); }
                if (pwm8 && pwm8Period != 0)
                { sb.Append("\tPWM pin8,"); sb.Append(pwm8Period); sb.Append(","); sb.Append(pwm8Duty); sb.Append("\n"); }
                if (pwm9 && pwm9Period != 0)
                { sb.Append("\tPWM pin9,"); sb.Append(pwm9Period); sb.Append(","); sb.Append(pwm9Duty); sb.Append("\n"); }
                if (pwm10 && pwm10Period != 0)
                { sb.Append("\tPWM pin10,"); sb.Append(pwm10Period); sb.Append(","); sb.Append(pwm10Duty); sb.Append("\n"); }
                if (pwm11 && pwm11Period != 0)
                { sb.Append("\tPWM pin11,"); sb.Append(pwm11Period); sb.Append(","); sb.Append(pwm11Duty); sb.Append("\n"); }

                sb.Append("\n' usage examples:\n\n");
                // In the generated program, duty is set directly on the pwmN variables as a
                // percentage, where 0 holds the output low and 100 holds it high.
                sb.Append("'\tpwm1 = 0  \t\t' continuously low output\n");
                sb.Append("'\tpwm2 = 100\t\t' continuously high output\n");
                sb.Append("'\tpwm3 = 50 \t\t' 50% duty cycle\n");
                sb.Append("'\tPWM pin4  \t\t' PWM off\n\n\n");
            }
        }

        /// <summary>
        /// Writes WHEN declarations for up to four timers, then a jump past the handler bodies,
        /// then one labelled stub for each declared timer, ending in RETURN. A timer is included
        /// only when its flag is set, its period is non-zero and its subroutine name is not empty.
        /// </summary>
        public static void build_timers(StringBuilder sb)
        {
            //-------------------------------------------
            // timers
            //-------------------------------------------
            if (timer1 || timer2 || timer3 || timer4)
            {
                // The notice appears only when the option was off. The flag is then set in every
                // case, so a later build does not show the message again. This changes
                // Preferences, which lasts beyond this call.
                if (!Preferences.TimersInterrupts)
                {
                    MessageBox.Show("Timers and Interrupts option has been enabled.", "I/O Wizard", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                Preferences.TimersInterrupts = true;

                sb.Append("'----------------------------------------------------------------------------\n");
                sb.Append("' timers\n");
                sb.Append("'----------------------------------------------------------------------------\n\n");

                // Example: timer2 on, period 500 and subroutine "tick" give 'WHEN timer2 = 500
                // GOSUB tick'. The inclusion test here must stay identical to the one in the stub
                // pass below, otherwise a GOSUB would name a label that is never written.
                if (timer1 && timer1Period != 0 && timer1Subroutine.Length > 0) { sb.Append("\tWHEN timer1 = "); sb.Append(timer1Period); sb.Append(" GOSUB "); sb.Append(timer1Subroutine); sb.Append("\n"); }
                if (timer2 && timer2Period != 0 && timer2Subroutine.Length > 0) { sb.Append("\tWHEN timer2 = "); sb.Append(timer2Period); sb.Append(" GOSUB "); sb.Append(timer2Subroutine); sb.Append("\n"); }
                if (timer3 && timer3Period != 0 && timer3Subroutine.Length > 0) { sb.Append("\tWHEN timer3 = "); sb.Append(timer3Period); sb.Append(" GOSUB "); sb.Append(timer3Subroutine); sb.Append("\n"); }
                if (timer4 && timer4Period != 0 && timer4Subroutine.Length > 0) { sb.Append("\tWHEN timer4 = "); sb.Append(timer4Period); sb.Append(" GOSUB "); sb.Append(timer4Subroutine); sb.Append("\n"); }

                // When execution reaches this point it jumps past the handler stubs, so they run
                // only through their GOSUB and never by falling through.
                sb.Append("\n\tGOTO end_of_timers_section_\n\n");

                // Each stub is the subroutine name used verbatim with ':' appended, then a
                // placeholder comment, then RETURN. For example, timer2 with subroutine "tick"
                // produces the label 'tick:'.
                if (timer1 && timer1Period != 0 && timer1Subroutine.Length > 0) { sb.Append(timer1Subroutine); sb.Append(":\n\n' **** your timer1 code goes here ****\n\n"); sb.Append("\tRETURN\n\n"); }
                if (timer2 && timer2Period != 0 && timer2Subroutine.Length > 0) { sb.Append(timer2Subroutine); sb.Append(":\n\n' **** your timer2 code goes here ****\n\n"); sb.Append("\tRETURN\n\n"); }
                if (timer3 && timer3Period != 0 && timer3Subroutine.Length > 0) { sb.Append(timer3Subroutine); sb.Append(":\n\n' **** your timer3 code goes here ****\n\n"); sb.Append("\tRETURN\n\n"); }
                if (timer4 && timer4Period != 0 && timer4Subroutine.Length > 0) { sb.Append(timer4Subroutine); sb.Append(":\n\n' **** your timer4 code goes here ****\n\n"); sb.Append("\tRETURN\n\n"); }

                // This label has a different name from the one in build_interrupts, so both
                // sections can appear in the same program without a clash.
                sb.Append("end_of_timers_section_:\n\n\n");
            }
        }

        /// <summary>
        /// Writes pin-change handlers for pins 1 to 12, in the same three-part layout as
        /// build_timers: WHEN declarations, a GOTO past the bodies, then one labelled stub per
        /// handler. A pin is included when its interrupt flag is set and its subroutine name is not
        /// empty; there is no period check.
        /// </summary>
        public static void build_interrupts(StringBuilder sb)
        {
            //-------------------------------------------
            // interrupts
            //-------------------------------------------
            if (interrupt1 || interrupt2 || interrupt3 || interrupt4 || interrupt5 || interrupt6 ||
                              interrupt7 || interrupt8 || interrupt9 || interrupt10 || interrupt11 ||
                              interrupt12)
            {
                // Like build_timers, this forces Preferences.TimersInterrupts on and shows the
                // notice only if the option was off. When both sections are built, only the first
                // of the two methods to run shows the notice.
                if (!Preferences.TimersInterrupts)
                {
                    MessageBox.Show("Timers and Interrupts option has been enabled.", "I/O Wizard", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                Preferences.TimersInterrupts = true;

                sb.Append("'----------------------------------------------------------------------------\n");
                sb.Append("' interrupts\n");
                sb.Append("'----------------------------------------------------------------------------\n\n");

                // The level is reduced to a single character: 1 gives "1" and every other value
                // gives "0". Example: interrupt1 set, interrupt1Level 1 and subroutine "btn" give
                // 'WHEN pin1 = 1 GOSUB btn'.
                if (interrupt1 && interrupt1Subroutine.Length > 0) { sb.Append("\tWHEN pin1 = "); sb.Append((interrupt1Level == 1) ? "1" : "0"); sb.Append(" GOSUB "); sb.Append(interrupt1Subroutine); sb.Append("\n"); }
                if (interrupt2 && interrupt2Subroutine.Length > 0) { sb.Append("\tWHEN pin2 = "); sb.Append((interrupt2Level == 1) ? "1" : "0"); sb.Append(" GOSUB "); sb.Append(interrupt2Subroutine); sb.Append("\n"); }
                if (interrupt3 && interrupt3Subroutine.Length > 0) { sb.Append("\tWHEN pin3 = "); sb.Append((interrupt3Level == 1) ? "1" : "0"); sb.Append(" GOSUB "); sb.Append(interrupt3Subroutine); sb.Append("\n"); }
                if (interrupt4 && interrupt4Subroutine.Length > 0) { sb.Append("\tWHEN pin4 = "); sb.Append((interrupt4Level == 1) ? "1" : "0"); sb.Append(" GOSUB "); sb.Append(interrupt4Subroutine); sb.Append("\n"); }
                if (interrupt5 && interrupt5Subroutine.Length > 0) { sb.Append("\tWHEN pin5 = "); sb.Append((interrupt5Level == 1) ? "1" : "0"); sb.Append(" GOSUB "); sb.Append(interrupt5Subroutine); sb.Append("\n"); }
                if (interrupt6 && interrupt6Subroutine.Length > 0) { sb.Append("\tWHEN pin6 = "); sb.Append((interrupt6Level == 1) ? "1" : "0"); sb.Append(" GOSUB "); sb.Append(interrupt6Subroutine); sb.Append("\n"); }
                if (interrupt7 && interrupt7Subroutine.Length > 0) { sb.Append("\tWHEN pin7 = "); sb.Append((interrupt7Level == 1) ? "1" : "0"); sb.Append(" GOSUB "); sb.Append(interrupt7Subroutine); sb.Append("\n"); }
                if (interrupt8 && interrupt8Subroutine.Length > 0) { sb.Append("\tWHEN pin8 = "); sb.Append((interrupt8Level == 1) ? "1" : "0"); sb.Append(" GOSUB "); sb.Append(interrupt8Subroutine); sb.Append("\n"); }
                if (interrupt9 && interrupt9Subroutine.Length > 0) { sb.Append("\tWHEN pin9 = "); sb.Append((interrupt9Level == 1) ? "1" : "0"); sb.Append(" GOSUB "); sb.Append(interrupt9Subroutine); sb.Append("\n"); }
                if (interrupt10 && interrupt10Subroutine.Length > 0) { sb.Append("\tWHEN pin10 = "); sb.Append((interrupt10Level == 1) ? "1" : "0"); sb.Append(" GOSUB "); sb.Append(interrupt10Subroutine); sb.Append("\n"); }
                if (interrupt11 && interrupt11Subroutine.Length > 0) { sb.Append("\tWHEN pin11 = "); sb.Append((interrupt11Level == 1) ? "1" : "0"); sb.Append(" GOSUB "); sb.Append(interrupt11Subroutine); sb.Append("\n"); }
                if (interrupt12 && interrupt12Subroutine.Length > 0) { sb.Append("\tWHEN pin12 = "); sb.Append((interrupt12Level == 1) ? "1" : "0"); sb.Append(" GOSUB "); sb.Append(interrupt12Subroutine); sb.Append("\n"); }

                // As in the timers section, this jump keeps the stubs below from being entered by
                // falling through.
                sb.Append("\n\tGOTO end_of_interrupts_section_\n\n");

                // This pass repeats the exact test of the declaration pass. That way every GOSUB
                // target gets exactly one label, and no label is written without a matching
                // declaration.
                if (interrupt1 && interrupt1Subroutine.Length > 0) { sb.Append(interrupt1Subroutine); sb.Append(":\n\n' **** your pin1 interrupt code goes here ****\n\n"); sb.Append("\tRETURN\n\n"); }
                if (interrupt2 && interrupt2Subroutine.Length > 0) { sb.Append(interrupt2Subroutine); sb.Append(":\n\n' **** your pin2 interrupt code goes here ****\n\n"); sb.Append("\tRETURN\n\n"); }
                if (interrupt3 && interrupt3Subroutine.Length > 0) { sb.Append(interrupt3Subroutine); sb.Append(":\n\n' **** your pin3 interrupt code goes here ****\n\n"); sb.Append("\tRETURN\n\n"); }
                if (interrupt4 && interrupt4Subroutine.Length > 0) { sb.Append(interrupt4Subroutine); sb.Append(":\n\n' **** your pin4 interrupt code goes here ****\n\n"); sb.Append("\tRETURN\n\n"); }
                if (interrupt5 && interrupt5Subroutine.Length > 0) { sb.Append(interrupt5Subroutine); sb.Append(":\n\n' **** your pin5 interrupt code goes here ****\n\n"); sb.Append("\tRETURN\n\n"); }
                if (interrupt6 && interrupt6Subroutine.Length > 0) { sb.Append(interrupt6Subroutine); sb.Append(":\n\n' **** your pin6 interrupt code goes here ****\n\n"); sb.Append("\tRETURN\n\n"); }
                if (interrupt7 && interrupt7Subroutine.Length > 0) { sb.Append(interrupt7Subroutine); sb.Append(":\n\n' **** your pin7 interrupt code goes here ****\n\n"); sb.Append("\tRETURN\n\n"); }
                if (interrupt8 && interrupt8Subroutine.Length > 0) { sb.Append(interrupt8Subroutine); sb.Append(":\n\n' **** your pin8 interrupt code goes here ****\n\n"); sb.Append("\tRETURN\n\n"); }
                if (interrupt9 && interrupt9Subroutine.Length > 0) { sb.Append(interrupt9Subroutine); sb.Append(":\n\n' **** your pin9 interrupt code goes here ****\n\n"); sb.Append("\tRETURN\n\n"); }
                if (interrupt10 && interrupt10Subroutine.Length > 0) { sb.Append(interrupt10Subroutine); sb.Append(":\n\n' **** your pin10 interrupt code goes here ****\n\n"); sb.Append("\tRETURN\n\n"); }
                if (interrupt11 && interrupt11Subroutine.Length > 0) { sb.Append(interrupt11Subroutine); sb.Append(":\n\n' **** your pin11 interrupt code goes here ****\n\n"); sb.Append("\tRETURN\n\n"); }
                if (interrupt12 && interrupt12Subroutine.Length > 0) { sb.Append(interrupt12Subroutine); sb.Append(":\n\n' **** your pin12 interrupt code goes here ****\n\n"); sb.Append("\tRETURN\n\n"); }

                sb.Append("end_of_interrupts_section_:\n\n\n");
            }
        }

        /// <summary>
        /// Writes the motors section from two independent settings: servo flags for pins 1 to 11,
        /// and bridgeMode. A negative bridgeMode means no bridge, 0 means DC motors and a positive
        /// value means a stepper. MOTORS and STEPPER use the same four bridge pin values, and
        /// because bridgeMode holds a single value, at most one of the two statements is written.
        /// </summary>
        public static void build_motors(StringBuilder sb)
        {
            // Computed once so that the same result drives both the section guard and the servo
            // block.
            bool servos = servo1 || servo2 || servo3 || servo4 || servo5 || servo6 || servo7 || servo8 || servo9 || servo10 || servo11;

            // A bridgeMode of 0 (DC motors) must count as active here, so the test is >= 0 and not
            // > 0.
            if (servos || (bridgeMode >= 0))
            {
                sb.Append("'----------------------------------------------------------------------------\n");
                sb.Append("' motors\n");
                sb.Append("'----------------------------------------------------------------------------\n\n");

                if (servos)
                {
                    // Each selected servo pin is only switched on here. Its position is set later
                    // by the program through the servoN variables shown in the examples.
                    if (servo1) { sb.Append("\tSERVO pin1,on\n"); }
                    if (servo2) { sb.Append("\tSERVO pin2,on\n"); }
                    if (servo3) { sb.Append("\tSERVO pin3,on\n"); }
                    if (servo4) { sb.Append("\tSERVO pin4,on\n"); }
                    if (servo5) { sb.Append("\tSERVO pin5,on\n"); }
                    if (servo6) { sb.Append("\tSERVO pin6,on\n"); }
                    if (servo7) { sb.Append("\tSERVO pin7,on\n"); }
                    if (servo8) { sb.Append("\tSERVO pin8,on\n"); }
                    if (servo9) { sb.Append("\tSERVO pin9,on\n"); }
                    if (servo10) { sb.Append("\tSERVO pin10,on\n"); }
                    if (servo11) { sb.Append("\tSERVO pin11,on\n"); }

                    sb.Append("\n' usage examples:\n\n");
                    sb.Append("'\tservo1 = 0            \t\t' centre servo\n");
                    sb.Append("'\tservo2 = -50          \t\t' 90 degrees anticlockwise\n");
                    sb.Append("'\tservo3 = 100          \t\t' 180 degrees clockwise\n");
                    sb.Append("'\tSERVO pin4            \t\t' servo off\n");
                    sb.Append("'\tIF servo5 = 0 THEN ...\t\t' if servo centred ...\n\n\n");
                }

                if (bridgeMode == 0)	// DC motors
                {
                    // The four bridge pins are written in the order 1A, 1B, 2A, 2B, followed by
                    // 'on'. Example: bridge values 1, 2, 3 and 4 give 'MOTORS 1,2,3,4,on'.
                    sb.Append("\tMOTORS "); sb.Append(bridge1A); sb.Append(","); sb.Append(bridge1B); sb.Append(","); sb.Append(bridge2A); sb.Append(","); sb.Append(bridge2B); sb.Append(","); sb.Append("on\n\n");

                    sb.Append("' usage examples:\n\n");
                    sb.Append("'\tmotor1 = 0            \t\t' motor1 off\n");
                    sb.Append("'\tmotor1 = 100          \t\t' full speed forward\n");
                    sb.Append("'\tmotor2 = -50          \t\t' half speed reverse\n");
                    sb.Append("'\tMOTORS                \t\t' motors off\n");
                    sb.Append("'\tIF motor1 = 0 THEN ...\t\t' if motor stopped ...\n\n\n");
                }

                if (bridgeMode > 0)	// stepper
                {
                    // The stepper statement uses the same four bridge pins, then stepperSpeed,
                    // then a mode word chosen below. Example: bridge values 1, 2, 3 and 4, speed
                    // 10 and bridgeMode 2 give 'STEPPER 1,2,3,4,10,high_torque'.
                    sb.Append("\tSTEPPER "); sb.Append(bridge1A); sb.Append(","); sb.Append(bridge1B); sb.Append(","); sb.Append(bridge2A); sb.Append(","); sb.Append(bridge2B); sb.Append(","); sb.Append(stepperSpeed); sb.Append(",");

                    // Modes 1, 2 and 3 map to standard, high_torque and half_step. For any larger
                    // value, no word follows the trailing comma.
                    if (bridgeMode == 1)
                    {
                        sb.Append("standard");
                    }
                    else if (bridgeMode == 2)
                    {
                        sb.Append("high_torque");
                    }
                    else if (bridgeMode == 3)
                    {
                        sb.Append("half_step");
                    }

                    sb.Append("\n\n");

                    sb.Append("' usage examples:\n\n");
                    // These examples treat stepper1 as a step count measured from the start
                    // position, both as an absolute target and relative to its current value.
                    sb.Append("'\tstepper1 = 0            \t\t' move stepper to initial position\n");
                    sb.Append("'\tstepper1 = 20           \t\t' 20 steps clockwise from start position\n");
                    sb.Append("'\tstepper1 = -30          \t\t' 30 steps anticlockwise from start position\n");
                    sb.Append("'\tstepper1 = stepper1 + 1 \t\t' move one step clockwise (relative position)\n");
                    sb.Append("'\tSTEPPER                 \t\t' stepper off\n");
                    sb.Append("'\tIF stepper1 = 0 THEN ...\t\t' if stepper at initial position ...\n\n\n");
                }
            }
        }
    }
}
