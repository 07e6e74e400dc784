/*
 * Holds the I/O wizard's settings as static fields and wires up its form events. Entering a tab
 * and clicking or changing any setting control calls update_all. Each reset button first calls its
 * matching reset_ helper and then update_all. OK and Build both call set_all, and Build then
 * checks the stored settings and sets the form's DialogResult, which decides whether the modal
 * dialog closes and with what result. Because the fields are static, all Wizard instances share
 * the settings, and they persist after the form closes and reopens within one process.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;


/// <summary>
/// Parameterless delegate returning int, declared outside the namespace so it sits in the global
/// namespace.
/// </summary>
public delegate int callback();

namespace JellyBean {
  /// <summary>
  /// Summary description for Wizard.
  /// </summary>
  public partial class Wizard : System.Windows.Forms.Form {
    /// <summary>
    /// Per-pin digital flags for pins 1 to 12. The Build check requires pinNDigital for any pin
    /// whose interrupt is enabled.
    /// </summary>
    static bool pin1Digital = false;
    static bool pin2Digital = false;
    static bool pin3Digital = false;
    static bool pin4Digital = false;
    static bool pin5Digital = false;
    static bool pin6Digital = false;
    static bool pin7Digital = false;
    static bool pin8Digital = false;
    static bool pin9Digital = false;
    static bool pin10Digital = false;
    static bool pin11Digital = false;
    static bool pin12Digital = false;
    /// <summary>
    /// Output flags exist for pins 1 to 11 only. An interrupt pin that is also marked as output
    /// fails the Build check, and pin 12 has no such flag.
    /// </summary>
    static bool output1 = false;
    static bool output2 = false;
    static bool output3 = false;
    static bool output4 = false;
    static bool output5 = false;
    static bool output6 = false;
    static bool output7 = false;
    static bool output8 = false;
    static bool output9 = false;
    static bool output10 = false;
    static bool output11 = false;
    /// <summary>
    /// Weak pull-up flags exist only for pins 3, 4, 5, 7 and 12, and they take no part in the Build
    /// checks.
    /// </summary>
    static bool weakPullup3 = false;
    static bool weakPullup4 = false;
    static bool weakPullup5 = false;
    static bool weakPullup7 = false;
    static bool weakPullup12 = false;

    /// <summary>
    /// Analog flags exist only for pins 1, 2, 3, 5, 6, 8 and 9, and the Build checks read none of
    /// them.
    /// </summary>
    static bool pin1Analog = false;
    static bool pin2Analog = false;
    static bool pin3Analog = false;
    static bool pin5Analog = false;
    static bool pin6Analog = false;
    static bool pin8Analog = false;
    static bool pin9Analog = false;
    static int vref = 0;

    static bool uart = false;
    /// <summary>
    /// The UART starts at 9600 baud, 8 data bits, parity "none" and 2 stop bits. Parity is held as
    /// text rather than as a number.
    /// </summary>
    static uint uartBaud = 9600;
    static ushort uartData = 8;
    static string uartParity = "none";
    static ushort uartStop = 2;
    static bool spi = false;
    static int spiClock = 0;
    /// <summary>
    /// SPI clock and mode are plain ints that start at 0, and Build does not read them.
    /// </summary>
    static int spiMode = 0;

    static bool servo1 = false;
    static bool servo2 = false;
    static bool servo3 = false;
    static bool servo4 = false;
    static bool servo5 = false;
    static bool servo6 = false;
    static bool servo7 = false;
    static bool servo8 = false;
    static bool servo9 = false;
    static bool servo10 = false;
    static bool servo11 = false;

    /// <summary>
    /// With bridgeMode at -1, Build skips the motor pin checks. Mode 0 needs bridge1A and bridge1B,
    /// and any value above 0 needs all four bridge pins.
    /// </summary>
    static int bridgeMode = -1;
    /// <summary>
    /// An empty string marks a bridge pin as unassigned, and Build compares against "" to detect
    /// it.
    /// </summary>
    static string bridge1A = "";
    static string bridge1B = "";
    static string bridge2A = "";
    static string bridge2B = "";
    static ushort stepperSpeed = 50;

    static bool pwm1 = false;
    static bool pwm2 = false;
    static bool pwm3 = false;
    static bool pwm4 = false;
    static bool pwm5 = false;
    static bool pwm6 = false;
    static bool pwm7 = false;
    static bool pwm8 = false;
    static bool pwm9 = false;
    static bool pwm10 = false;
    static bool pwm11 = false;
    /// <summary>
    /// Period and duty values are ushort, so each holds 0 to 65535, and Build checks none of them.
    /// </summary>
    static ushort pwm1Period = 0;
    static ushort pwm2Period = 0;
    static ushort pwm3Period = 0;
    static ushort pwm4Period = 0;
    static ushort pwm5Period = 0;
    static ushort pwm6Period = 0;
    static ushort pwm7Period = 0;
    static ushort pwm8Period = 0;
    static ushort pwm9Period = 0;
    static ushort pwm10Period = 0;
    static ushort pwm11Period = 0;
    static ushort pwm1Duty = 0;
    static ushort pwm2Duty = 0;
    static ushort pwm3Duty = 0;
    static ushort pwm4Duty = 0;
    static ushort pwm5Duty = 0;
    static ushort pwm6Duty = 0;
    static ushort pwm7Duty = 0;
    static ushort pwm8Duty = 0;
    static ushort pwm9Duty = 0;
    static ushort pwm10Duty = 0;
    static ushort pwm11Duty = 0;

    static bool timer1 = false;
    static bool timer2 = false;
    static bool timer3 = false;
    static bool timer4 = false;
    static ushort timer1Period = 0;
    static ushort timer2Period = 0;
    static ushort timer3Period = 0;
    static ushort timer4Period = 0;
    /// <summary>
    /// Timer and interrupt subroutine names start empty. Build does not check them, so an enabled
    /// timer or interrupt with no subroutine name still passes.
    /// </summary>
    static string timer1Subroutine = "";
    static string timer2Subroutine = "";
    static string timer3Subroutine = "";
    static string timer4Subroutine = "";

    static bool interrupt1 = false;
    static bool interrupt2 = false;
    static bool interrupt3 = false;
    static bool interrupt4 = false;
    static bool interrupt5 = false;
    static bool interrupt6 = false;
    static bool interrupt7 = false;
    static bool interrupt8 = false;
    static bool interrupt9 = false;
    static bool interrupt10 = false;
    static bool interrupt11 = false;
    static bool interrupt12 = false;
    /// <summary>
    /// Build checks only the enable, digital and output flags of an interrupt and never reads its
    /// level.
    /// </summary>
    static int interrupt1Level = 0;
    static int interrupt2Level = 0;
    static int interrupt3Level = 0;
    static int interrupt4Level = 0;
    static int interrupt5Level = 0;
    static int interrupt6Level = 0;
    static int interrupt7Level = 0;
    static int interrupt8Level = 0;
    static int interrupt9Level = 0;
    static int interrupt10Level = 0;
    static int interrupt11Level = 0;
    static int interrupt12Level = 0;
    static string interrupt1Subroutine = "";
    static string interrupt2Subroutine = "";
    static string interrupt3Subroutine = "";
    static string interrupt4Subroutine = "";
    static string interrupt5Subroutine = "";
    static string interrupt6Subroutine = "";
    static string interrupt7Subroutine = "";
    static string interrupt8Subroutine = "";
    static string interrupt9Subroutine = "";
    static string interrupt10Subroutine = "";
    static string interrupt11Subroutine = "";
    static string interrupt12Subroutine = "";

    /// <summary>
    /// An lcdSize of 0 skips the LCD check in Build. Any value above 0 requires all seven LCD pin
    /// strings to be non-empty.
    /// </summary>
    static int lcdSize = 0;
    static string lcdData7 = "";
    static string lcdData6 = "";
    static string lcdData5 = "";
    static string lcdData4 = "";
    static string lcdRS = "";
    static string lcdRW = "";
    static string lcdE = "";

    /// <summary>
    /// Runs on entering a tab page. Unlike OK and Build, it calls update_all rather than set_all.
    /// </summary>
    private void tabPage_Enter(object sender, System.EventArgs e) {
      this.update_all();
    }

    /// <summary>
    /// Stores the settings through set_all and runs none of the checks that Build performs.
    /// </summary>
    private void okButton_Click(object sender, System.EventArgs e) {
      this.set_all();
    }

    /// <summary>
    /// set_all runs before the checks, which read only static fields, so anything set_all stores is
    /// visible to them.
    /// </summary>
    private void buildButton_Click(object sender, System.EventArgs e) {
      this.set_all();
      // Yes closes the modal form and starts the build, so it is set only once every check has
      // passed; a failed check leaves the form open on the tab that needs fixing.
      // Checks run in a fixed order (motors, LCD, interrupts, clash). Only the first failure is
      // reported.
      if (bridgeMode == 0) {
        // Mode 0 needs only the first two bridge pins. For example, bridge1A set with bridge1B
        // empty fails and switches to the motors tab.
        if (bridge1A == "" || bridge1B == "") {
          this.tabControl1.SelectTab("motorsTabPage");
          System.Windows.Forms.MessageBox.Show("You must specify pins for the first two motor controls.", "I/O Wizard", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
          this.DialogResult = System.Windows.Forms.DialogResult.None;
          return;
        }
      }
      // For example, mode 1 with bridge2B empty fails here even when the other three pins are set.
      if (bridgeMode > 0) {
        if (bridge1A == "" || bridge1B == "" || bridge2A == "" || bridge2B == "") {
          this.tabControl1.SelectTab("motorsTabPage");
          System.Windows.Forms.MessageBox.Show("You must specify pins for all four stepper controls.", "I/O Wizard", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
          this.DialogResult = System.Windows.Forms.DialogResult.None;
          return;
        }
      }
      // All seven pins are required together, so a single empty one such as lcdE is enough to
      // fail.
      if (lcdSize > 0) {
        if (lcdData7 == "" || lcdData6 == "" || lcdData5 == "" || lcdData4 == "" || lcdRS == "" || lcdRW == "" || lcdE == "") {
          this.tabControl1.SelectTab("lcdTabPage");
          System.Windows.Forms.MessageBox.Show("You must specify pins for all seven of the LCD control lines.", "I/O Wizard", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
          this.DialogResult = System.Windows.Forms.DialogResult.None;
          return;
        }
      }
      // Each enabled interrupt needs its pin to be digital and not an output. For example,
      // interrupt3 with pin3Digital true and output3 false passes, while setting output3 or
      // clearing pin3Digital fails. Pin 12 is tested only for its digital flag.
      if ((interrupt1 && (!pin1Digital || output1)) || (interrupt2 && (!pin2Digital || output2)) || (interrupt3 && (!pin3Digital || output3)) || (interrupt4 && (!pin4Digital || output4)) || (interrupt5 && (!pin5Digital || output5)) || (interrupt6 && (!pin6Digital || output6)) || (interrupt7 && (!pin7Digital || output7)) || (interrupt8 && (!pin8Digital || output8)) || (interrupt9 && (!pin9Digital || output9)) || (interrupt10 && (!pin10Digital || output10)) || (interrupt11 && (!pin11Digital || output11)) || (interrupt12 && !pin12Digital)) {
        this.tabControl1.SelectTab("interruptsTabPage");
        System.Windows.Forms.MessageBox.Show("Interrupt pins must be configured as digital inputs.", "I/O Wizard", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        this.DialogResult = System.Windows.Forms.DialogResult.None;
        return;
      }
      // When clash[0] is true, the user chooses. Yes falls through to the final Yes result, No
      // closes the form with Cancel so no build starts, and Cancel keeps the form open.
      if (clash[0]) {
        DialogResult res = System.Windows.Forms.MessageBox.Show("Pin usage clash! Build anyway?", "I/O Wizard", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Warning);
        if (res == System.Windows.Forms.DialogResult.No) {
          this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
          return;
        } else if (res == System.Windows.Forms.DialogResult.Cancel) {
          this.DialogResult = System.Windows.Forms.DialogResult.None;
          return;
        }
      }
      this.DialogResult = System.Windows.Forms.DialogResult.Yes;
    }
    /// <summary>
    /// Every reset handler calls its reset_ helper before update_all, and all nine follow the same
    /// order.
    /// </summary>
    private void resetAllButton_Click(object sender, System.EventArgs e) {
      this.reset_all();
      this.update_all();
    }

    /// <summary>
    /// The checkbox, radio button and combo box handlers for every area only call update_all.
    /// </summary>
    private void digitalCheckBox_Click(object sender, System.EventArgs e) {
      this.update_all();
    }
    private void ioRadioButton_Click(object sender, System.EventArgs e) {
      this.update_all();
    }
    private void digitalResetButton_Click(object sender, System.EventArgs e) {
      this.reset_digital();
      this.update_all();
    }

    private void analogCheckBox_Click(object sender, System.EventArgs e) {
      this.update_all();
    }
    private void analogResetButton_Click(object sender, System.EventArgs e) {
      this.reset_analog();
      this.update_all();
    }

    private void uartCheckBox_Click(object sender, System.EventArgs e) {
      this.update_all();
    }
    private void spiCheckBox_Click(object sender, System.EventArgs e) {
      this.update_all();
    }
    private void serialResetButton_Click(object sender, System.EventArgs e) {
      this.reset_serial();
      this.update_all();
    }

    private void pwmCheckBox_Click(object sender, System.EventArgs e) {
      this.update_all();
    }
    private void pwmResetButton_Click(object sender, System.EventArgs e) {
      this.reset_pwm();
      this.update_all();
    }

    private void timersCheckBox_Click(object sender, System.EventArgs e) {
      this.update_all();
    }
    private void timersResetButton_Click(object sender, System.EventArgs e) {
      this.reset_timers();
      this.update_all();
    }

    private void interruptsCheckBox_Click(object sender, System.EventArgs e) {
      this.update_all();
    }
    private void interruptsResetButton_Click(object sender, System.EventArgs e) {
      this.reset_interrupts();
      this.update_all();
    }

    private void servoCheckBox_Click(object sender, System.EventArgs e) {
      this.update_all();
    }
    private void bridgeRadioButton_Click(object sender, System.EventArgs e) {
      this.update_all();
    }
    private void bridgeComboBox_SelectedIndexChanged(object sender, System.EventArgs e) {
      this.update_all();
    }
    private void motorsResetButton_Click(object sender, System.EventArgs e) {
      this.reset_motors();
      this.update_all();
    }

    private void lcdComboBox_SelectedIndexChanged(object sender, System.EventArgs e) {
      this.update_all();
    }
    private void lcdResetButton_Click(object sender, System.EventArgs e) {
      this.reset_lcd();
      this.update_all();
    }

    /// <summary>
    /// Help pages are built from Application.StartupPath, so the help folder is looked up beside
    /// the executable whatever the current directory is.
    /// </summary>
    private void digitalLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
      try {
        Help.ShowHelp(this, (Application.StartupPath + "\\help\\digital.htm"));
      }
      catch (Exception) {
      }
    }

    private void analogLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
      try {
        Help.ShowHelp(this, (Application.StartupPath + "\\help\\analog.htm"));
      }
      catch (Exception) {
      }
    }

    private void serialLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
      try {
        Help.ShowHelp(this, (Application.StartupPath + "\\help\\serial.htm"));
      }
      catch (Exception) {
      }
    }

    private void pwmLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
      try {
        Help.ShowHelp(this, (Application.StartupPath + "\\help\\pwm.htm"));
      }
      catch (Exception) {
      }
    }

    private void timersLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
      try {
        Help.ShowHelp(this, (Application.StartupPath + "\\help\\timers.htm"));
      }
      catch (Exception) {
      }
    }

    private void interruptsLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
      try {
        Help.ShowHelp(this, (Application.StartupPath + "\\help\\interrupts.htm"));
      }
      catch (Exception) {
      }
    }

    private void motorsLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
      try {
        Help.ShowHelp(this, (Application.StartupPath + "\\help\\motors.htm"));
      }
      catch (Exception) {
      }
    }

    private void lcdLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
      try {
        Help.ShowHelp(this, (Application.StartupPath + "\\help\\lcd.htm"));
      }
      catch (Exception) {
      }
    }

    protected override void Dispose(bool disposing) {
      // base.Dispose sits in finally so it still runs if CleanUp throws.
      try {
        // CleanUp runs only when disposing is true, meaning an explicit Dispose call rather than
        // the finalizer.
        if (disposing) {
          this.CleanUp();
        }
      }
      finally {
        base.Dispose(disposing);
      }
    }
  }
}
