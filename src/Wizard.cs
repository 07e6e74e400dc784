/*
 * Defines the I/O wizard form, a tabbed Windows Forms dialog whose fields hold the controls for
 * digital, analog, serial, PWM, timer, interrupt, motor and LCD settings. It also defines a static
 * generator that writes a BASIC program skeleton into a RichTextBox. The constructor runs the
 * designer setup and recreates the shared clash array. It then calls init_all and update_all with
 * layout suspended, so their control changes are laid out once at the end. build_all needs no form
 * instance: it writes a commented header, passes one StringBuilder through eight section builders
 * in a fixed order, adds a user-program template ending in END, and appends the result to the box
 * in a single call. Because clash is static, every Wizard and any static method share one array,
 * and each new Wizard replaces it.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace JellyBean
{
    public partial class Wizard : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button buildButton;
        /// <summary>
        /// A single TabControl hosts the feature pages declared below. Digital, analog, serial,
        /// motors, PWM, LCD, intro, timers and interrupts each have their own TabPage field, nine
        /// in all.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage digitalTabPage;
        private System.Windows.Forms.TabPage analogTabPage;
        private System.Windows.Forms.TabPage serialTabPage;
        private System.Windows.Forms.TabPage motorsTabPage;
        /// <summary>
        /// Weak pull-up CheckBoxes exist only for pins 3, 4, 5, 7 and 12, five of the twelve
        /// digital pins. Code that walks pins 1 to 12 cannot expect a pull-up box for every pin
        /// number.
        /// </summary>
        private System.Windows.Forms.CheckBox weakPullup12CheckBox;
        private System.Windows.Forms.CheckBox weakPullup7CheckBox;
        private System.Windows.Forms.CheckBox weakPullup5CheckBox;
        private System.Windows.Forms.CheckBox weakPullup4CheckBox;
        private System.Windows.Forms.CheckBox weakPullup3CheckBox;
        /// <summary>
        /// There is one CheckBox per digital pin, numbered 12 down to 1 in declaration order. Each
        /// pairs by number with a pinNDigitalClashPictureBox and an ioNPanel declared further on.
        /// </summary>
        private System.Windows.Forms.CheckBox pin12DigitalCheckBox;
        private System.Windows.Forms.CheckBox pin11DigitalCheckBox;
        private System.Windows.Forms.CheckBox pin10DigitalCheckBox;
        private System.Windows.Forms.CheckBox pin9DigitalCheckBox;
        private System.Windows.Forms.CheckBox pin8DigitalCheckBox;
        private System.Windows.Forms.CheckBox pin7DigitalCheckBox;
        private System.Windows.Forms.CheckBox pin6DigitalCheckBox;
        private System.Windows.Forms.CheckBox pin5DigitalCheckBox;
        private System.Windows.Forms.CheckBox pin4DigitalCheckBox;
        private System.Windows.Forms.CheckBox pin3DigitalCheckBox;
        private System.Windows.Forms.CheckBox pin2DigitalCheckBox;
        private System.Windows.Forms.CheckBox pin1DigitalCheckBox;
        private System.Windows.Forms.Panel io1Panel;
        private System.Windows.Forms.TabPage pwmTabPage;
        private System.Windows.Forms.Button digitalResetButton;
        private System.Windows.Forms.Button resetAllButton;
        private System.Windows.Forms.Panel digitalPanel;
        private System.Windows.Forms.Label digitalHeadingLabel;
        /// <summary>
        /// These are the clash images for the digital pins; the number in each name matches the pin
        /// CheckBox it belongs to. The static clash array has 13 entries, so it can be indexed by
        /// any of these pin numbers, up to 12.
        /// </summary>
        private System.Windows.Forms.PictureBox pin1DigitalClashPictureBox;
        private System.Windows.Forms.PictureBox pin12DigitalClashPictureBox;
        private System.Windows.Forms.PictureBox pin11DigitalClashPictureBox;
        private System.Windows.Forms.PictureBox pin10DigitalClashPictureBox;
        private System.Windows.Forms.PictureBox pin9DigitalClashPictureBox;
        private System.Windows.Forms.PictureBox pin8DigitalClashPictureBox;
        private System.Windows.Forms.PictureBox pin7DigitalClashPictureBox;
        private System.Windows.Forms.PictureBox pin6DigitalClashPictureBox;
        private System.Windows.Forms.PictureBox pin5DigitalClashPictureBox;
        private System.Windows.Forms.PictureBox pin4DigitalClashPictureBox;
        private System.Windows.Forms.PictureBox pin3DigitalClashPictureBox;
        private System.Windows.Forms.PictureBox pin2DigitalClashPictureBox;
        /// <summary>
        /// Each ioNPanel groups the input and output RadioButtons for pin N. Windows Forms makes
        /// radio buttons in the same container mutually exclusive, so a separate Panel per pin
        /// keeps one pin's choice from clearing another's.
        /// </summary>
        private System.Windows.Forms.RadioButton output1RadioButton;
        private System.Windows.Forms.RadioButton input1RadioButton;
        private System.Windows.Forms.Panel io2Panel;
        private System.Windows.Forms.RadioButton input2RadioButton;
        private System.Windows.Forms.RadioButton output2RadioButton;
        private System.Windows.Forms.Panel io3Panel;
        private System.Windows.Forms.RadioButton input3RadioButton;
        private System.Windows.Forms.RadioButton output3RadioButton;
        private System.Windows.Forms.Panel io4Panel;
        private System.Windows.Forms.RadioButton input4RadioButton;
        private System.Windows.Forms.RadioButton output4RadioButton;
        private System.Windows.Forms.Panel io5Panel;
        private System.Windows.Forms.RadioButton input5RadioButton;
        private System.Windows.Forms.RadioButton output5RadioButton;
        private System.Windows.Forms.Panel io6Panel;
        private System.Windows.Forms.RadioButton input6RadioButton;
        private System.Windows.Forms.RadioButton output6RadioButton;
        private System.Windows.Forms.Panel io7Panel;
        private System.Windows.Forms.RadioButton input7RadioButton;
        private System.Windows.Forms.RadioButton output7RadioButton;
        private System.Windows.Forms.Panel io8Panel;
        private System.Windows.Forms.RadioButton input8RadioButton;
        private System.Windows.Forms.RadioButton output8RadioButton;
        private System.Windows.Forms.Panel io9Panel;
        private System.Windows.Forms.RadioButton input9RadioButton;
        private System.Windows.Forms.RadioButton output9RadioButton;
        private System.Windows.Forms.Panel io10Panel;
        private System.Windows.Forms.RadioButton input10RadioButton;
        private System.Windows.Forms.RadioButton output10RadioButton;
        private System.Windows.Forms.Panel io11Panel;
        private System.Windows.Forms.RadioButton input11RadioButton;
        private System.Windows.Forms.RadioButton output11RadioButton;
        private System.Windows.Forms.Panel io12Panel;
        private System.Windows.Forms.RadioButton input12RadioButton;
        private System.Windows.Forms.Label digitalBodyLabel;
        private System.Windows.Forms.TabPage lcdTabPage;
        private System.Windows.Forms.LinkLabel digitalLinkLabel;
        /// <summary>
        /// A single clash image and label stand for the form as a whole, separate from the per-pin
        /// and per-feature indicators declared around them.
        /// </summary>
        private System.Windows.Forms.PictureBox clashPictureBox;
        private System.Windows.Forms.Label clashLabel;
        /// <summary>
        /// UART settings are split across four ComboBoxes (stop, parity, baud and data), each with
        /// its own Label. They sit beside uartGroupBox, uartCheckBox and one uartClashPictureBox
        /// for the whole serial block.
        /// </summary>
        private System.Windows.Forms.Label uartStopLabel;
        private System.Windows.Forms.Label uartParityLabel;
        private System.Windows.Forms.ComboBox uartStopComboBox;
        private System.Windows.Forms.ComboBox uartParityComboBox;
        private System.Windows.Forms.Label uartBaudLabel;
        private System.Windows.Forms.ComboBox uartBaudComboBox;
        private System.Windows.Forms.Label uartDataLabel;
        private System.Windows.Forms.ComboBox uartDataComboBox;
        private System.Windows.Forms.Button serialResetButton;
        private System.Windows.Forms.GroupBox uartGroupBox;
        private System.Windows.Forms.PictureBox uartClashPictureBox;
        private System.Windows.Forms.CheckBox uartCheckBox;
        private System.Windows.Forms.Label analogBodyLabel;
        /// <summary>
        /// Analog controls exist only for pins 1, 2, 3, 5, 6, 8 and 9, seven pins, each with a
        /// CheckBox and a clash image. Pins 4, 7, 10, 11 and 12 have no analog fields at all.
        /// </summary>
        private System.Windows.Forms.PictureBox pin9AnalogClashPictureBox;
        private System.Windows.Forms.PictureBox pin8AnalogClashPictureBox;
        private System.Windows.Forms.PictureBox pin6AnalogClashPictureBox;
        private System.Windows.Forms.PictureBox pin5AnalogClashPictureBox;
        private System.Windows.Forms.PictureBox pin3AnalogClashPictureBox;
        private System.Windows.Forms.PictureBox pin2AnalogClashPictureBox;
        private System.Windows.Forms.PictureBox pin1AnalogClashPictureBox;
        private System.Windows.Forms.Button analogResetButton;
        private System.Windows.Forms.CheckBox pin9AnalogCheckBox;
        private System.Windows.Forms.CheckBox pin8AnalogCheckBox;
        private System.Windows.Forms.CheckBox pin6AnalogCheckBox;
        private System.Windows.Forms.CheckBox pin5AnalogCheckBox;
        private System.Windows.Forms.CheckBox pin3AnalogCheckBox;
        private System.Windows.Forms.CheckBox pin2AnalogCheckBox;
        private System.Windows.Forms.CheckBox pin1AnalogCheckBox;
        private System.Windows.Forms.Panel analogPanel;
        private System.Windows.Forms.LinkLabel analogLinkLabel;
        private System.Windows.Forms.Label analogHeadingLabel;
        private System.Windows.Forms.GroupBox analogGroupBox;
        private System.Windows.Forms.GroupBox digitalGroupBox;
        /// <summary>
        /// SPI mode and clock are ComboBox choices. Together with spiCheckBox, they share one
        /// spiClashPictureBox for the whole SPI block rather than one image per pin.
        /// </summary>
        private System.Windows.Forms.Label spiModeLabel;
        private System.Windows.Forms.ComboBox spiModeComboBox;
        private System.Windows.Forms.Label spiClockLabel;
        private System.Windows.Forms.ComboBox spiClockComboBox;
        private System.Windows.Forms.GroupBox spiGroupBox;
        private System.Windows.Forms.CheckBox spiCheckBox;
        private System.Windows.Forms.PictureBox spiClashPictureBox;
        private System.Windows.Forms.TabPage introTabPage;
        private System.Windows.Forms.TabPage timersTabPage;
        private System.Windows.Forms.GroupBox introGroupBox;
        private System.Windows.Forms.Label introBodyLabel;
        private System.Windows.Forms.Button timersResetButton;
        private System.Windows.Forms.Label timersBodyLabel;
        private System.Windows.Forms.Panel timersPanel;
        private System.Windows.Forms.LinkLabel timersLinkLabel;
        private System.Windows.Forms.Label timersHeadingLabel;
        /// <summary>
        /// Each of the four timers has a CheckBox, a subroutine TextBox and a period TextBox with
        /// labels. TextBox input is free text, so blank or non-numeric entries reach whatever reads
        /// these fields unless it checks them.
        /// </summary>
        private System.Windows.Forms.Label timer1SubroutineLabel;
        private System.Windows.Forms.GroupBox timersGroupBox;
        private System.Windows.Forms.TextBox timer1SubroutineTextBox;
        private System.Windows.Forms.CheckBox timer1CheckBox;
        private System.Windows.Forms.Label timer4SubroutineLabel;
        private System.Windows.Forms.Label timer3SubroutineLabel;
        private System.Windows.Forms.Label timer2SubroutineLabel;
        private System.Windows.Forms.CheckBox timer4CheckBox;
        private System.Windows.Forms.CheckBox timer3CheckBox;
        private System.Windows.Forms.CheckBox timer2CheckBox;
        private System.Windows.Forms.TextBox timer4SubroutineTextBox;
        private System.Windows.Forms.TextBox timer3SubroutineTextBox;
        private System.Windows.Forms.TextBox timer2SubroutineTextBox;
        private System.Windows.Forms.TextBox timer1PeriodTextBox;
        private System.Windows.Forms.Label timer1PeriodLabel;
        private System.Windows.Forms.TextBox timer4PeriodTextBox;
        private System.Windows.Forms.Label timer4PeriodLabel;
        private System.Windows.Forms.TextBox timer3PeriodTextBox;
        private System.Windows.Forms.Label timer3PeriodLabel;
        private System.Windows.Forms.TextBox timer2PeriodTextBox;
        private System.Windows.Forms.Label timer2PeriodLabel;
        /// <summary>
        /// There are eleven servo CheckBoxes, numbered 11 down to 1, each matched by number to a
        /// servoNClashPictureBox declared just after servosGroupBox and the motors page's own
        /// heading, body and link controls.
        /// </summary>
        private System.Windows.Forms.CheckBox servo11CheckBox;
        private System.Windows.Forms.CheckBox servo10CheckBox;
        private System.Windows.Forms.CheckBox servo9CheckBox;
        private System.Windows.Forms.CheckBox servo8CheckBox;
        private System.Windows.Forms.CheckBox servo7CheckBox;
        private System.Windows.Forms.CheckBox servo6CheckBox;
        private System.Windows.Forms.CheckBox servo5CheckBox;
        private System.Windows.Forms.CheckBox servo4CheckBox;
        private System.Windows.Forms.CheckBox servo3CheckBox;
        private System.Windows.Forms.CheckBox servo2CheckBox;
        private System.Windows.Forms.CheckBox servo1CheckBox;
        private System.Windows.Forms.GroupBox servosGroupBox;
        private System.Windows.Forms.Label motorsBodyLabel;
        private System.Windows.Forms.Button motorsResetButton;
        private System.Windows.Forms.Panel motorsPanel;
        private System.Windows.Forms.LinkLabel motorsLinkLabel;
        private System.Windows.Forms.Label motorsHeadingLabel;
        private System.Windows.Forms.PictureBox servo11ClashPictureBox;
        private System.Windows.Forms.PictureBox servo10ClashPictureBox;
        private System.Windows.Forms.PictureBox servo9ClashPictureBox;
        private System.Windows.Forms.PictureBox servo8ClashPictureBox;
        private System.Windows.Forms.PictureBox servo7ClashPictureBox;
        private System.Windows.Forms.PictureBox servo6ClashPictureBox;
        private System.Windows.Forms.PictureBox servo5ClashPictureBox;
        private System.Windows.Forms.PictureBox servo4ClashPictureBox;
        private System.Windows.Forms.PictureBox servo3ClashPictureBox;
        private System.Windows.Forms.PictureBox servo2ClashPictureBox;
        private System.Windows.Forms.PictureBox servo1ClashPictureBox;
        private System.Windows.Forms.GroupBox stepperGroupBox;
        private System.Windows.Forms.Panel stepperPanel;
        /// <summary>
        /// Three stepper RadioButtons come with a NumericUpDown for speed. NumericUpDown keeps its
        /// decimal Value between its Minimum and Maximum, so the speed read from it is already
        /// limited to that range.
        /// </summary>
        private System.Windows.Forms.RadioButton halfStepStepperRadioButton;
        private System.Windows.Forms.RadioButton highTorqueStepperRadioButton;
        private System.Windows.Forms.RadioButton standardStepperRadioButton;
        private System.Windows.Forms.NumericUpDown stepperSpeedNumericUpDown;
        private System.Windows.Forms.Label stepperSpeedLabel;
        private System.Windows.Forms.ComboBox bridge1AComboBox;
        private System.Windows.Forms.Label bridge1ALabel;
        private System.Windows.Forms.ComboBox bridge2BComboBox;
        private System.Windows.Forms.ComboBox bridge2AComboBox;
        private System.Windows.Forms.Label bridge2BLabel;
        private System.Windows.Forms.Label bridge2ALabel;
        private System.Windows.Forms.Label bridge1BLabel;
        private System.Windows.Forms.ComboBox bridge1BComboBox;
        private System.Windows.Forms.RadioButton dcMotorsRadioButton;
        private System.Windows.Forms.PictureBox bridge2BClashPictureBox;
        private System.Windows.Forms.PictureBox bridge2AClashPictureBox;
        private System.Windows.Forms.PictureBox bridge1BClashPictureBox;
        private System.Windows.Forms.PictureBox bridge1AClashPictureBox;
        private System.Windows.Forms.GroupBox pwmGroupBox;
        /// <summary>
        /// There are eleven PWM channels, each with a CheckBox and a clash image. Each channel also
        /// has period and duty TextBoxes with labels; the period fields follow the page's heading
        /// controls, and the duty fields come at the end of the field list.
        /// </summary>
        private System.Windows.Forms.CheckBox pwm11CheckBox;
        private System.Windows.Forms.CheckBox pwm10CheckBox;
        private System.Windows.Forms.CheckBox pwm9CheckBox;
        private System.Windows.Forms.CheckBox pwm8CheckBox;
        private System.Windows.Forms.CheckBox pwm7CheckBox;
        private System.Windows.Forms.CheckBox pwm6CheckBox;
        private System.Windows.Forms.CheckBox pwm5CheckBox;
        private System.Windows.Forms.CheckBox pwm4CheckBox;
        private System.Windows.Forms.CheckBox pwm3CheckBox;
        private System.Windows.Forms.CheckBox pwm2CheckBox;
        private System.Windows.Forms.CheckBox pwm1CheckBox;
        private System.Windows.Forms.PictureBox pwm11ClashPictureBox;
        private System.Windows.Forms.PictureBox pwm10ClashPictureBox;
        private System.Windows.Forms.PictureBox pwm9ClashPictureBox;
        private System.Windows.Forms.PictureBox pwm8ClashPictureBox;
        private System.Windows.Forms.PictureBox pwm7ClashPictureBox;
        private System.Windows.Forms.PictureBox pwm6ClashPictureBox;
        private System.Windows.Forms.PictureBox pwm5ClashPictureBox;
        private System.Windows.Forms.PictureBox pwm4ClashPictureBox;
        private System.Windows.Forms.PictureBox pwm3ClashPictureBox;
        private System.Windows.Forms.PictureBox pwm2ClashPictureBox;
        private System.Windows.Forms.PictureBox pwm1ClashPictureBox;
        private System.Windows.Forms.Button pwmResetButton;
        private System.Windows.Forms.Panel pwmPanel;
        private System.Windows.Forms.Label pwmBodyLabel;
        private System.Windows.Forms.LinkLabel pwmLinkLabel;
        private System.Windows.Forms.Label pwmHeadingLabel;
        /// <summary>
        /// Period entries are TextBoxes, not NumericUpDowns, so nothing in the control itself
        /// restricts them to numbers or to a range.
        /// </summary>
        private System.Windows.Forms.TextBox pwm1PeriodTextBox;
        private System.Windows.Forms.Label pwm1PeriodLabel;
        private System.Windows.Forms.TextBox pwm7PeriodTextBox;
        private System.Windows.Forms.Label pwm7PeriodLabel;
        private System.Windows.Forms.TextBox pwm8PeriodTextBox;
        private System.Windows.Forms.Label pwm8PeriodLabel;
        private System.Windows.Forms.TextBox pwm9PeriodTextBox;
        private System.Windows.Forms.Label pwm9PeriodLabel;
        private System.Windows.Forms.TextBox pwm5PeriodTextBox;
        private System.Windows.Forms.Label pwm5PeriodLabel;
        private System.Windows.Forms.TextBox pwm4PeriodTextBox;
        private System.Windows.Forms.Label pwm4PeriodLabel;
        private System.Windows.Forms.TextBox pwm3PeriodTextBox;
        private System.Windows.Forms.Label pwm3PeriodLabel;
        private System.Windows.Forms.TextBox pwm2PeriodTextBox;
        private System.Windows.Forms.Label pwm2PeriodLabel;
        private System.Windows.Forms.TextBox pwm11PeriodTextBox;
        private System.Windows.Forms.Label pwm11PeriodLabel;
        private System.Windows.Forms.TextBox pwm10PeriodTextBox;
        private System.Windows.Forms.Label pwm10PeriodLabel;
        private System.Windows.Forms.TextBox pwm6PeriodTextBox;
        private System.Windows.Forms.Label pwm6PeriodLabel;
        private System.Windows.Forms.Panel serialPanel;
        private System.Windows.Forms.LinkLabel serialLinkLabel;
        private System.Windows.Forms.Label serialHeadingLabel;
        private System.Windows.Forms.Label serialBodyLabel;
        private System.Windows.Forms.Panel lcdPanel;
        private System.Windows.Forms.LinkLabel lcdLinkLabel;
        private System.Windows.Forms.Label lcdHeadingLabel;
        private System.Windows.Forms.Label lcdBodyLabel;
        private System.Windows.Forms.GroupBox lcdGroupBox;
        private System.Windows.Forms.PictureBox lcdData7ClashPictureBox;
        private System.Windows.Forms.ComboBox lcdData7ComboBox;
        private System.Windows.Forms.Label lcdData7Label;
        private System.Windows.Forms.ComboBox lcdRWComboBox;
        private System.Windows.Forms.Label lcdRSLabel;
        private System.Windows.Forms.ComboBox lcdEComboBox;
        private System.Windows.Forms.ComboBox lcdRSComboBox;
        private System.Windows.Forms.Label lcdRWLabel;
        private System.Windows.Forms.Label lcdELabel;
        private System.Windows.Forms.Button lcdResetButton;
        private System.Windows.Forms.ComboBox lcdData4ComboBox;
        private System.Windows.Forms.Label lcdData4Label;
        private System.Windows.Forms.ComboBox lcdData5ComboBox;
        private System.Windows.Forms.Label lcdData5Label;
        private System.Windows.Forms.ComboBox lcdData6ComboBox;
        private System.Windows.Forms.Label lcdData6Label;
        private System.Windows.Forms.PictureBox lcdEClashPictureBox;
        private System.Windows.Forms.PictureBox lcdRWClashPictureBox;
        private System.Windows.Forms.PictureBox lcdRSClashPictureBox;
        private System.Windows.Forms.PictureBox lcdData4ClashPictureBox;
        private System.Windows.Forms.PictureBox lcdData5ClashPictureBox;
        private System.Windows.Forms.PictureBox lcdData6ClashPictureBox;
        private System.Windows.Forms.ComboBox lcdSizeComboBox;
        private System.Windows.Forms.Label lcdSizeLabel;
        private System.Windows.Forms.TabPage interruptsTabPage;
        private System.Windows.Forms.Button interruptsResetButton;
        private System.Windows.Forms.Panel interruptsPanel;
        private System.Windows.Forms.Label interruptsBodyLabel;
        private System.Windows.Forms.LinkLabel interruptsLinkLabel;
        private System.Windows.Forms.Label interruptsHeadingLabel;
        private System.Windows.Forms.GroupBox interruptsGroupBox;
        /// <summary>
        /// Each interrupt source has a subroutine TextBox and Label, listed here in the order 7, 8,
        /// 9, 5, 4, 3, 2, 11, 10, 6, 1. Interrupt 12's TextBox is declared separately further down.
        /// </summary>
        private System.Windows.Forms.TextBox interrupt7SubroutineTextBox;
        private System.Windows.Forms.Label interrupt7SubroutineLabel;
        private System.Windows.Forms.TextBox interrupt8SubroutineTextBox;
        private System.Windows.Forms.Label interrupt8SubroutineLabel;
        private System.Windows.Forms.TextBox interrupt9SubroutineTextBox;
        private System.Windows.Forms.Label interrupt9SubroutineLabel;
        private System.Windows.Forms.TextBox interrupt5SubroutineTextBox;
        private System.Windows.Forms.Label interrupt5SubroutineLabel;
        private System.Windows.Forms.TextBox interrupt4SubroutineTextBox;
        private System.Windows.Forms.Label interrupt4SubroutineLabel;
        private System.Windows.Forms.TextBox interrupt3SubroutineTextBox;
        private System.Windows.Forms.Label interrupt3SubroutineLabel;
        private System.Windows.Forms.TextBox interrupt2SubroutineTextBox;
        private System.Windows.Forms.Label interrupt2SubroutineLabel;
        private System.Windows.Forms.TextBox interrupt11SubroutineTextBox;
        private System.Windows.Forms.Label interrupt11SubroutineLabel;
        private System.Windows.Forms.TextBox interrupt10SubroutineTextBox;
        private System.Windows.Forms.Label interrupt10SubroutineLabel;
        private System.Windows.Forms.TextBox interrupt6SubroutineTextBox;
        private System.Windows.Forms.Label interrupt6SubroutineLabel;
        private System.Windows.Forms.TextBox interrupt1SubroutineTextBox;
        private System.Windows.Forms.Label interrupt1SubroutineLabel;
        /// <summary>
        /// There are interrupt CheckBoxes for sources 11 down to 1, followed by their clash images.
        /// Source 12's CheckBox and clash image follow interrupt1Panel.
        /// </summary>
        private System.Windows.Forms.CheckBox interrupt11CheckBox;
        private System.Windows.Forms.CheckBox interrupt10CheckBox;
        private System.Windows.Forms.CheckBox interrupt9CheckBox;
        private System.Windows.Forms.CheckBox interrupt8CheckBox;
        private System.Windows.Forms.CheckBox interrupt7CheckBox;
        private System.Windows.Forms.CheckBox interrupt6CheckBox;
        private System.Windows.Forms.CheckBox interrupt5CheckBox;
        private System.Windows.Forms.CheckBox interrupt4CheckBox;
        private System.Windows.Forms.CheckBox interrupt3CheckBox;
        private System.Windows.Forms.CheckBox interrupt2CheckBox;
        private System.Windows.Forms.CheckBox interrupt1CheckBox;
        private System.Windows.Forms.PictureBox interrupt11ClashPictureBox;
        private System.Windows.Forms.PictureBox interrupt10ClashPictureBox;
        private System.Windows.Forms.PictureBox interrupt9ClashPictureBox;
        private System.Windows.Forms.PictureBox interrupt8ClashPictureBox;
        private System.Windows.Forms.PictureBox interrupt7ClashPictureBox;
        private System.Windows.Forms.PictureBox interrupt6ClashPictureBox;
        private System.Windows.Forms.PictureBox interrupt5ClashPictureBox;
        private System.Windows.Forms.PictureBox interrupt4ClashPictureBox;
        private System.Windows.Forms.PictureBox interrupt3ClashPictureBox;
        private System.Windows.Forms.PictureBox interrupt2ClashPictureBox;
        private System.Windows.Forms.PictureBox interrupt1ClashPictureBox;
        /// <summary>
        /// Each interrupt source gets its own Panel holding a Hi and a Lo RadioButton. Separate
        /// containers keep each source's Hi/Lo choice independent of every other source's choice.
        /// </summary>
        private System.Windows.Forms.Panel interrupt1Panel;
        private System.Windows.Forms.RadioButton interrupt1HiRadioButton;
        private System.Windows.Forms.RadioButton interrupt1LoRadioButton;
        private System.Windows.Forms.TextBox interrupt12SubroutineTextBox;
        private System.Windows.Forms.Label interrupt12SubroutineLabel;
        private System.Windows.Forms.CheckBox interrupt12CheckBox;
        private System.Windows.Forms.PictureBox interrupt12ClashPictureBox;
        private System.Windows.Forms.Panel interrupt9Panel;
        private System.Windows.Forms.RadioButton interrupt9HiRadioButton;
        private System.Windows.Forms.RadioButton interrupt9LoRadioButton;
        private System.Windows.Forms.Panel interrupt8Panel;
        private System.Windows.Forms.RadioButton interrupt8HiRadioButton;
        private System.Windows.Forms.RadioButton interrupt8LoRadioButton;
        private System.Windows.Forms.Panel interrupt7Panel;
        private System.Windows.Forms.RadioButton interrupt7HiRadioButton;
        private System.Windows.Forms.RadioButton interrupt7LoRadioButton;
        private System.Windows.Forms.Panel interrupt6Panel;
        private System.Windows.Forms.RadioButton interrupt6HiRadioButton;
        private System.Windows.Forms.RadioButton interrupt6LoRadioButton;
        private System.Windows.Forms.Panel interrupt5Panel;
        private System.Windows.Forms.RadioButton interrupt5HiRadioButton;
        private System.Windows.Forms.RadioButton interrupt5LoRadioButton;
        private System.Windows.Forms.Panel interrupt4Panel;
        private System.Windows.Forms.RadioButton interrupt4HiRadioButton;
        private System.Windows.Forms.RadioButton interrupt4LoRadioButton;
        private System.Windows.Forms.Panel interrupt3Panel;
        private System.Windows.Forms.RadioButton interrupt3HiRadioButton;
        private System.Windows.Forms.RadioButton interrupt3LoRadioButton;
        private System.Windows.Forms.Panel interrupt2Panel;
        private System.Windows.Forms.RadioButton interrupt2HiRadioButton;
        private System.Windows.Forms.RadioButton interrupt2LoRadioButton;
        private System.Windows.Forms.Panel interrupt12Panel;
        private System.Windows.Forms.RadioButton interrupt12HiRadioButton;
        private System.Windows.Forms.RadioButton interrupt12LoRadioButton;
        private System.Windows.Forms.Panel interrupt11Panel;
        private System.Windows.Forms.RadioButton interrupt11HiRadioButton;
        private System.Windows.Forms.RadioButton interrupt11LoRadioButton;
        private System.Windows.Forms.Panel interrupt10Panel;
        private System.Windows.Forms.RadioButton interrupt10HiRadioButton;
        private System.Windows.Forms.RadioButton interrupt10LoRadioButton;
        /// <summary>
        /// A GroupBox holds four RadioButtons, named v4, v2, v1 and vdd.
        /// </summary>
        private System.Windows.Forms.GroupBox vrefGroupBox;
        private System.Windows.Forms.RadioButton v4RadioButton;
        private System.Windows.Forms.RadioButton v2RadioButton;
        private System.Windows.Forms.RadioButton v1RadioButton;
        private System.Windows.Forms.RadioButton vddRadioButton;
        /// <summary>
        /// These are the duty labels and TextBoxes for PWM channels 1 to 11, matched by number to
        /// the period fields and CheckBoxes above. Like the periods, duty values are free text.
        /// </summary>
        private System.Windows.Forms.Label pwm1DutyLabel;
        private System.Windows.Forms.Label pwm2DutyLabel;
        private System.Windows.Forms.Label pwm3DutyLabel;
        private System.Windows.Forms.Label pwm4DutyLabel;
        private System.Windows.Forms.Label pwm5DutyLabel;
        private System.Windows.Forms.Label pwm6DutyLabel;
        private System.Windows.Forms.Label pwm7DutyLabel;
        private System.Windows.Forms.Label pwm8DutyLabel;
        private System.Windows.Forms.Label pwm9DutyLabel;
        private System.Windows.Forms.Label pwm10DutyLabel;
        private System.Windows.Forms.Label pwm11DutyLabel;
        private System.Windows.Forms.TextBox pwm1DutyTextBox;
        private System.Windows.Forms.TextBox pwm2DutyTextBox;
        private System.Windows.Forms.TextBox pwm3DutyTextBox;
        private System.Windows.Forms.TextBox pwm4DutyTextBox;
        private System.Windows.Forms.TextBox pwm5DutyTextBox;
        private System.Windows.Forms.TextBox pwm6DutyTextBox;
        private System.Windows.Forms.TextBox pwm7DutyTextBox;
        private System.Windows.Forms.TextBox pwm8DutyTextBox;
        private System.Windows.Forms.TextBox pwm9DutyTextBox;
        private System.Windows.Forms.TextBox pwm10DutyTextBox;
        private System.Windows.Forms.TextBox pwm11DutyTextBox;
        private System.Windows.Forms.PictureBox pictureBox1;

        // Required designer variable.
        private System.ComponentModel.Container components = null;

        // Whether each pin collides with another feature.
        static bool[] clash;

        /// <summary>
        /// The controls must exist before init_all and update_all run, which is why
        /// InitializeComponent comes first.
        /// </summary>
        public Wizard()
        {
            // Needed for Windows Form Designer support.
            InitializeComponent();

            // Allocating a new array discards any state left by an earlier Wizard, because the
            // field is static and shared. Its 13 entries cover indices 0 to 12 and all start
            // false.
            clash = new bool[13];
            // Suspending layout lets init_all and update_all change many controls without a
            // re-layout after each change. ResumeLayout(true) then applies one pending layout pass
            // once both have returned.
            this.SuspendLayout();
            init_all();
            update_all();
            this.ResumeLayout(true);
        }

        /// <summary>
        /// Disposes the component container when one exists. components starts as null, so the
        /// check skips Dispose when nothing has assigned it.
        /// </summary>
        private void CleanUp()
        {
            // Clean up any resources being used.
            if (components != null)
            {
                components.Dispose();
            }
        }

        /// <summary>
        /// Builds the whole program text and appends it to the given RichTextBox. If the box is
        /// null, the method does nothing: no exception, no text built, and no section builder
        /// called. Being static, it reads no Wizard instance fields itself.
        /// </summary>
        public static void build_all(RichTextBox richTextBox)
        {
            if (richTextBox != null)
            {
                // All text goes into one builder, so the RichTextBox gets a single AppendText call
                // instead of many small updates.
                StringBuilder builder = new StringBuilder();
                // Reserves room for 0x10000 (65536) characters, so typical output does not regrow
                // the buffer. Longer output still works, because the builder grows past this
                // capacity as needed.
                builder.EnsureCapacity(0x10000);

                // The header is a block of BASIC comment lines, each starting with an apostrophe
                // and ending in a bare newline character.
                builder.Append("'****************************************************************************\n");
                builder.Append("' BASIC source code - built by TelreRo JellyBean I/O Wizard\n");
                builder.Append("' file created ");
                // DateTime.Now.ToString() uses the current culture's general format (short date
                // plus long time), so the stamp's layout depends on the user's regional settings.
                builder.Append(DateTime.Now.ToString());
                builder.Append("\n");
                builder.Append("'****************************************************************************\n\n");

                // The section builders append to the same builder in this order, so reordering
                // these calls reorders the generated program. All eight are called every time, so
                // any skipping of unused features happens inside the section builders.
                build_digital(builder);
                build_analog(builder);
                build_serial(builder);
                build_pwm(builder);
                build_timers(builder);
                build_interrupts(builder);
                build_motors(builder);
                build_lcd(builder);

                // After the generated sections comes a fixed template, delimited by dashed comment
                // lines, that marks where the user's own code begins.
                builder.Append("'----------------------------------------------------------------------------\n");
                builder.Append("' user program\n");
                builder.Append("'----------------------------------------------------------------------------\n\n");

                builder.Append("' **** define your variables here ****\n\n");
                builder.Append("' examples:\n\n");
                // The DIM examples are themselves commented out by their leading apostrophe, so
                // they show the syntax without declaring anything. Tabs separate each example from
                // its note.
                builder.Append("'\tDIM x:16u \t\t' 16-bit unsigned, 0 to 65535\n");
                builder.Append("'\tDIM y:8s  \t\t' 8-bit signed, -128 to 127\n");
                builder.Append("'\tDIM flag:1\t\t' single-bit variable (0 or 1)\n");
                builder.Append("'\tDIM x     \t\t' properties defined by Compiler Options\n");
                // The three newlines at the end leave blank lines between the examples and the
                // main-code marker.
                builder.Append("'\tDIM x:s   \t\t' signed variable, size defined by Compiler Options\n\n\n");

                builder.Append("' **** your main code goes here ****\n\n\n");

                // END is tab-indented and written last, so anything the user adds under the
                // main-code marker comes before it.
                builder.Append("\tEND\n");
                // AppendText adds to any text already in the box rather than replacing it. Calling
                // build_all twice without clearing the box therefore leaves two copies of the
                // program.
                richTextBox.AppendText(builder.ToString());
            }
        }
    }
}
