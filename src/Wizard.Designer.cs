using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace JellyBean
{
    public partial class Wizard : Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Wizard));
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.buildButton = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.introTabPage = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.introGroupBox = new System.Windows.Forms.GroupBox();
            this.introBodyLabel = new System.Windows.Forms.Label();
            this.digitalTabPage = new System.Windows.Forms.TabPage();
            this.digitalResetButton = new System.Windows.Forms.Button();
            this.digitalPanel = new System.Windows.Forms.Panel();
            this.digitalBodyLabel = new System.Windows.Forms.Label();
            this.digitalLinkLabel = new System.Windows.Forms.LinkLabel();
            this.digitalHeadingLabel = new System.Windows.Forms.Label();
            this.digitalGroupBox = new System.Windows.Forms.GroupBox();
            this.io12Panel = new System.Windows.Forms.Panel();
            this.input12RadioButton = new System.Windows.Forms.RadioButton();
            this.io11Panel = new System.Windows.Forms.Panel();
            this.input11RadioButton = new System.Windows.Forms.RadioButton();
            this.output11RadioButton = new System.Windows.Forms.RadioButton();
            this.io10Panel = new System.Windows.Forms.Panel();
            this.input10RadioButton = new System.Windows.Forms.RadioButton();
            this.output10RadioButton = new System.Windows.Forms.RadioButton();
            this.io9Panel = new System.Windows.Forms.Panel();
            this.input9RadioButton = new System.Windows.Forms.RadioButton();
            this.output9RadioButton = new System.Windows.Forms.RadioButton();
            this.io8Panel = new System.Windows.Forms.Panel();
            this.input8RadioButton = new System.Windows.Forms.RadioButton();
            this.output8RadioButton = new System.Windows.Forms.RadioButton();
            this.io7Panel = new System.Windows.Forms.Panel();
            this.input7RadioButton = new System.Windows.Forms.RadioButton();
            this.output7RadioButton = new System.Windows.Forms.RadioButton();
            this.io6Panel = new System.Windows.Forms.Panel();
            this.input6RadioButton = new System.Windows.Forms.RadioButton();
            this.output6RadioButton = new System.Windows.Forms.RadioButton();
            this.io5Panel = new System.Windows.Forms.Panel();
            this.input5RadioButton = new System.Windows.Forms.RadioButton();
            this.output5RadioButton = new System.Windows.Forms.RadioButton();
            this.io4Panel = new System.Windows.Forms.Panel();
            this.input4RadioButton = new System.Windows.Forms.RadioButton();
            this.output4RadioButton = new System.Windows.Forms.RadioButton();
            this.io3Panel = new System.Windows.Forms.Panel();
            this.input3RadioButton = new System.Windows.Forms.RadioButton();
            this.output3RadioButton = new System.Windows.Forms.RadioButton();
            this.pin6DigitalClashPictureBox = new System.Windows.Forms.PictureBox();
            this.pin4DigitalClashPictureBox = new System.Windows.Forms.PictureBox();
            this.pin3DigitalClashPictureBox = new System.Windows.Forms.PictureBox();
            this.pin5DigitalClashPictureBox = new System.Windows.Forms.PictureBox();
            this.pin1DigitalCheckBox = new System.Windows.Forms.CheckBox();
            this.pin2DigitalClashPictureBox = new System.Windows.Forms.PictureBox();
            this.pin2DigitalCheckBox = new System.Windows.Forms.CheckBox();
            this.pin1DigitalClashPictureBox = new System.Windows.Forms.PictureBox();
            this.pin3DigitalCheckBox = new System.Windows.Forms.CheckBox();
            this.pin7DigitalClashPictureBox = new System.Windows.Forms.PictureBox();
            this.io2Panel = new System.Windows.Forms.Panel();
            this.input2RadioButton = new System.Windows.Forms.RadioButton();
            this.output2RadioButton = new System.Windows.Forms.RadioButton();
            this.pin4DigitalCheckBox = new System.Windows.Forms.CheckBox();
            this.io1Panel = new System.Windows.Forms.Panel();
            this.input1RadioButton = new System.Windows.Forms.RadioButton();
            this.output1RadioButton = new System.Windows.Forms.RadioButton();
            this.pin12DigitalCheckBox = new System.Windows.Forms.CheckBox();
            this.pin5DigitalCheckBox = new System.Windows.Forms.CheckBox();
            this.weakPullup12CheckBox = new System.Windows.Forms.CheckBox();
            this.pin8DigitalClashPictureBox = new System.Windows.Forms.PictureBox();
            this.weakPullup7CheckBox = new System.Windows.Forms.CheckBox();
            this.pin6DigitalCheckBox = new System.Windows.Forms.CheckBox();
            this.weakPullup5CheckBox = new System.Windows.Forms.CheckBox();
            this.pin11DigitalCheckBox = new System.Windows.Forms.CheckBox();
            this.weakPullup4CheckBox = new System.Windows.Forms.CheckBox();
            this.pin7DigitalCheckBox = new System.Windows.Forms.CheckBox();
            this.weakPullup3CheckBox = new System.Windows.Forms.CheckBox();
            this.pin9DigitalClashPictureBox = new System.Windows.Forms.PictureBox();
            this.pin12DigitalClashPictureBox = new System.Windows.Forms.PictureBox();
            this.pin10DigitalCheckBox = new System.Windows.Forms.CheckBox();
            this.pin8DigitalCheckBox = new System.Windows.Forms.CheckBox();
            this.pin10DigitalClashPictureBox = new System.Windows.Forms.PictureBox();
            this.pin11DigitalClashPictureBox = new System.Windows.Forms.PictureBox();
            this.pin9DigitalCheckBox = new System.Windows.Forms.CheckBox();
            this.analogTabPage = new System.Windows.Forms.TabPage();
            this.vrefGroupBox = new System.Windows.Forms.GroupBox();
            this.v4RadioButton = new System.Windows.Forms.RadioButton();
            this.v2RadioButton = new System.Windows.Forms.RadioButton();
            this.v1RadioButton = new System.Windows.Forms.RadioButton();
            this.vddRadioButton = new System.Windows.Forms.RadioButton();
            this.analogResetButton = new System.Windows.Forms.Button();
            this.analogPanel = new System.Windows.Forms.Panel();
            this.analogBodyLabel = new System.Windows.Forms.Label();
            this.analogLinkLabel = new System.Windows.Forms.LinkLabel();
            this.analogHeadingLabel = new System.Windows.Forms.Label();
            this.analogGroupBox = new System.Windows.Forms.GroupBox();
            this.pin1AnalogClashPictureBox = new System.Windows.Forms.PictureBox();
            this.pin2AnalogCheckBox = new System.Windows.Forms.CheckBox();
            this.pin9AnalogClashPictureBox = new System.Windows.Forms.PictureBox();
            this.pin1AnalogCheckBox = new System.Windows.Forms.CheckBox();
            this.pin8AnalogClashPictureBox = new System.Windows.Forms.PictureBox();
            this.pin3AnalogCheckBox = new System.Windows.Forms.CheckBox();
            this.pin6AnalogClashPictureBox = new System.Windows.Forms.PictureBox();
            this.pin5AnalogCheckBox = new System.Windows.Forms.CheckBox();
            this.pin5AnalogClashPictureBox = new System.Windows.Forms.PictureBox();
            this.pin6AnalogCheckBox = new System.Windows.Forms.CheckBox();
            this.pin3AnalogClashPictureBox = new System.Windows.Forms.PictureBox();
            this.pin8AnalogCheckBox = new System.Windows.Forms.CheckBox();
            this.pin2AnalogClashPictureBox = new System.Windows.Forms.PictureBox();
            this.pin9AnalogCheckBox = new System.Windows.Forms.CheckBox();
            this.serialTabPage = new System.Windows.Forms.TabPage();
            this.spiGroupBox = new System.Windows.Forms.GroupBox();
            this.spiModeLabel = new System.Windows.Forms.Label();
            this.spiModeComboBox = new System.Windows.Forms.ComboBox();
            this.spiClockLabel = new System.Windows.Forms.Label();
            this.spiClockComboBox = new System.Windows.Forms.ComboBox();
            this.spiCheckBox = new System.Windows.Forms.CheckBox();
            this.spiClashPictureBox = new System.Windows.Forms.PictureBox();
            this.serialResetButton = new System.Windows.Forms.Button();
            this.serialPanel = new System.Windows.Forms.Panel();
            this.serialLinkLabel = new System.Windows.Forms.LinkLabel();
            this.serialHeadingLabel = new System.Windows.Forms.Label();
            this.serialBodyLabel = new System.Windows.Forms.Label();
            this.uartGroupBox = new System.Windows.Forms.GroupBox();
            this.uartCheckBox = new System.Windows.Forms.CheckBox();
            this.uartClashPictureBox = new System.Windows.Forms.PictureBox();
            this.uartBaudComboBox = new System.Windows.Forms.ComboBox();
            this.uartBaudLabel = new System.Windows.Forms.Label();
            this.uartParityComboBox = new System.Windows.Forms.ComboBox();
            this.uartDataLabel = new System.Windows.Forms.Label();
            this.uartStopComboBox = new System.Windows.Forms.ComboBox();
            this.uartDataComboBox = new System.Windows.Forms.ComboBox();
            this.uartParityLabel = new System.Windows.Forms.Label();
            this.uartStopLabel = new System.Windows.Forms.Label();
            this.pwmTabPage = new System.Windows.Forms.TabPage();
            this.pwmResetButton = new System.Windows.Forms.Button();
            this.pwmPanel = new System.Windows.Forms.Panel();
            this.pwmBodyLabel = new System.Windows.Forms.Label();
            this.pwmLinkLabel = new System.Windows.Forms.LinkLabel();
            this.pwmHeadingLabel = new System.Windows.Forms.Label();
            this.pwmGroupBox = new System.Windows.Forms.GroupBox();
            this.pwm11DutyTextBox = new System.Windows.Forms.TextBox();
            this.pwm10DutyTextBox = new System.Windows.Forms.TextBox();
            this.pwm9DutyTextBox = new System.Windows.Forms.TextBox();
            this.pwm8DutyTextBox = new System.Windows.Forms.TextBox();
            this.pwm7DutyTextBox = new System.Windows.Forms.TextBox();
            this.pwm6DutyTextBox = new System.Windows.Forms.TextBox();
            this.pwm5DutyTextBox = new System.Windows.Forms.TextBox();
            this.pwm4DutyTextBox = new System.Windows.Forms.TextBox();
            this.pwm3DutyTextBox = new System.Windows.Forms.TextBox();
            this.pwm2DutyTextBox = new System.Windows.Forms.TextBox();
            this.pwm11DutyLabel = new System.Windows.Forms.Label();
            this.pwm10DutyLabel = new System.Windows.Forms.Label();
            this.pwm9DutyLabel = new System.Windows.Forms.Label();
            this.pwm8DutyLabel = new System.Windows.Forms.Label();
            this.pwm7DutyLabel = new System.Windows.Forms.Label();
            this.pwm6DutyLabel = new System.Windows.Forms.Label();
            this.pwm5DutyLabel = new System.Windows.Forms.Label();
            this.pwm4DutyLabel = new System.Windows.Forms.Label();
            this.pwm3DutyLabel = new System.Windows.Forms.Label();
            this.pwm2DutyLabel = new System.Windows.Forms.Label();
            this.pwm1DutyTextBox = new System.Windows.Forms.TextBox();
            this.pwm1DutyLabel = new System.Windows.Forms.Label();
            this.pwm7PeriodTextBox = new System.Windows.Forms.TextBox();
            this.pwm7PeriodLabel = new System.Windows.Forms.Label();
            this.pwm8PeriodTextBox = new System.Windows.Forms.TextBox();
            this.pwm8PeriodLabel = new System.Windows.Forms.Label();
            this.pwm9PeriodTextBox = new System.Windows.Forms.TextBox();
            this.pwm9PeriodLabel = new System.Windows.Forms.Label();
            this.pwm5PeriodTextBox = new System.Windows.Forms.TextBox();
            this.pwm5PeriodLabel = new System.Windows.Forms.Label();
            this.pwm4PeriodTextBox = new System.Windows.Forms.TextBox();
            this.pwm4PeriodLabel = new System.Windows.Forms.Label();
            this.pwm3PeriodTextBox = new System.Windows.Forms.TextBox();
            this.pwm3PeriodLabel = new System.Windows.Forms.Label();
            this.pwm2PeriodTextBox = new System.Windows.Forms.TextBox();
            this.pwm2PeriodLabel = new System.Windows.Forms.Label();
            this.pwm11PeriodTextBox = new System.Windows.Forms.TextBox();
            this.pwm11PeriodLabel = new System.Windows.Forms.Label();
            this.pwm10PeriodTextBox = new System.Windows.Forms.TextBox();
            this.pwm10PeriodLabel = new System.Windows.Forms.Label();
            this.pwm6PeriodTextBox = new System.Windows.Forms.TextBox();
            this.pwm6PeriodLabel = new System.Windows.Forms.Label();
            this.pwm1PeriodTextBox = new System.Windows.Forms.TextBox();
            this.pwm1PeriodLabel = new System.Windows.Forms.Label();
            this.pwm11CheckBox = new System.Windows.Forms.CheckBox();
            this.pwm10CheckBox = new System.Windows.Forms.CheckBox();
            this.pwm9CheckBox = new System.Windows.Forms.CheckBox();
            this.pwm8CheckBox = new System.Windows.Forms.CheckBox();
            this.pwm7CheckBox = new System.Windows.Forms.CheckBox();
            this.pwm6CheckBox = new System.Windows.Forms.CheckBox();
            this.pwm5CheckBox = new System.Windows.Forms.CheckBox();
            this.pwm4CheckBox = new System.Windows.Forms.CheckBox();
            this.pwm3CheckBox = new System.Windows.Forms.CheckBox();
            this.pwm2CheckBox = new System.Windows.Forms.CheckBox();
            this.pwm1CheckBox = new System.Windows.Forms.CheckBox();
            this.pwm11ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.pwm10ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.pwm9ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.pwm8ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.pwm7ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.pwm6ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.pwm5ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.pwm4ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.pwm3ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.pwm2ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.pwm1ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.timersTabPage = new System.Windows.Forms.TabPage();
            this.timersResetButton = new System.Windows.Forms.Button();
            this.timersPanel = new System.Windows.Forms.Panel();
            this.timersLinkLabel = new System.Windows.Forms.LinkLabel();
            this.timersBodyLabel = new System.Windows.Forms.Label();
            this.timersHeadingLabel = new System.Windows.Forms.Label();
            this.timersGroupBox = new System.Windows.Forms.GroupBox();
            this.timer4PeriodTextBox = new System.Windows.Forms.TextBox();
            this.timer4PeriodLabel = new System.Windows.Forms.Label();
            this.timer3PeriodTextBox = new System.Windows.Forms.TextBox();
            this.timer3PeriodLabel = new System.Windows.Forms.Label();
            this.timer2PeriodTextBox = new System.Windows.Forms.TextBox();
            this.timer2PeriodLabel = new System.Windows.Forms.Label();
            this.timer1PeriodTextBox = new System.Windows.Forms.TextBox();
            this.timer1PeriodLabel = new System.Windows.Forms.Label();
            this.timer4SubroutineTextBox = new System.Windows.Forms.TextBox();
            this.timer3SubroutineTextBox = new System.Windows.Forms.TextBox();
            this.timer2SubroutineTextBox = new System.Windows.Forms.TextBox();
            this.timer4SubroutineLabel = new System.Windows.Forms.Label();
            this.timer3SubroutineLabel = new System.Windows.Forms.Label();
            this.timer2SubroutineLabel = new System.Windows.Forms.Label();
            this.timer4CheckBox = new System.Windows.Forms.CheckBox();
            this.timer3CheckBox = new System.Windows.Forms.CheckBox();
            this.timer2CheckBox = new System.Windows.Forms.CheckBox();
            this.timer1SubroutineTextBox = new System.Windows.Forms.TextBox();
            this.timer1CheckBox = new System.Windows.Forms.CheckBox();
            this.timer1SubroutineLabel = new System.Windows.Forms.Label();
            this.interruptsTabPage = new System.Windows.Forms.TabPage();
            this.interruptsResetButton = new System.Windows.Forms.Button();
            this.interruptsPanel = new System.Windows.Forms.Panel();
            this.interruptsBodyLabel = new System.Windows.Forms.Label();
            this.interruptsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.interruptsHeadingLabel = new System.Windows.Forms.Label();
            this.interruptsGroupBox = new System.Windows.Forms.GroupBox();
            this.interrupt12Panel = new System.Windows.Forms.Panel();
            this.interrupt12HiRadioButton = new System.Windows.Forms.RadioButton();
            this.interrupt12LoRadioButton = new System.Windows.Forms.RadioButton();
            this.interrupt11Panel = new System.Windows.Forms.Panel();
            this.interrupt11HiRadioButton = new System.Windows.Forms.RadioButton();
            this.interrupt11LoRadioButton = new System.Windows.Forms.RadioButton();
            this.interrupt10Panel = new System.Windows.Forms.Panel();
            this.interrupt10HiRadioButton = new System.Windows.Forms.RadioButton();
            this.interrupt10LoRadioButton = new System.Windows.Forms.RadioButton();
            this.interrupt9Panel = new System.Windows.Forms.Panel();
            this.interrupt9HiRadioButton = new System.Windows.Forms.RadioButton();
            this.interrupt9LoRadioButton = new System.Windows.Forms.RadioButton();
            this.interrupt8Panel = new System.Windows.Forms.Panel();
            this.interrupt8HiRadioButton = new System.Windows.Forms.RadioButton();
            this.interrupt8LoRadioButton = new System.Windows.Forms.RadioButton();
            this.interrupt7Panel = new System.Windows.Forms.Panel();
            this.interrupt7HiRadioButton = new System.Windows.Forms.RadioButton();
            this.interrupt7LoRadioButton = new System.Windows.Forms.RadioButton();
            this.interrupt6Panel = new System.Windows.Forms.Panel();
            this.interrupt6HiRadioButton = new System.Windows.Forms.RadioButton();
            this.interrupt6LoRadioButton = new System.Windows.Forms.RadioButton();
            this.interrupt5Panel = new System.Windows.Forms.Panel();
            this.interrupt5HiRadioButton = new System.Windows.Forms.RadioButton();
            this.interrupt5LoRadioButton = new System.Windows.Forms.RadioButton();
            this.interrupt4Panel = new System.Windows.Forms.Panel();
            this.interrupt4HiRadioButton = new System.Windows.Forms.RadioButton();
            this.interrupt4LoRadioButton = new System.Windows.Forms.RadioButton();
            this.interrupt3Panel = new System.Windows.Forms.Panel();
            this.interrupt3HiRadioButton = new System.Windows.Forms.RadioButton();
            this.interrupt3LoRadioButton = new System.Windows.Forms.RadioButton();
            this.interrupt2Panel = new System.Windows.Forms.Panel();
            this.interrupt2HiRadioButton = new System.Windows.Forms.RadioButton();
            this.interrupt2LoRadioButton = new System.Windows.Forms.RadioButton();
            this.interrupt12SubroutineTextBox = new System.Windows.Forms.TextBox();
            this.interrupt12SubroutineLabel = new System.Windows.Forms.Label();
            this.interrupt12CheckBox = new System.Windows.Forms.CheckBox();
            this.interrupt12ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.interrupt1Panel = new System.Windows.Forms.Panel();
            this.interrupt1HiRadioButton = new System.Windows.Forms.RadioButton();
            this.interrupt1LoRadioButton = new System.Windows.Forms.RadioButton();
            this.interrupt7SubroutineTextBox = new System.Windows.Forms.TextBox();
            this.interrupt7SubroutineLabel = new System.Windows.Forms.Label();
            this.interrupt8SubroutineTextBox = new System.Windows.Forms.TextBox();
            this.interrupt8SubroutineLabel = new System.Windows.Forms.Label();
            this.interrupt9SubroutineTextBox = new System.Windows.Forms.TextBox();
            this.interrupt9SubroutineLabel = new System.Windows.Forms.Label();
            this.interrupt5SubroutineTextBox = new System.Windows.Forms.TextBox();
            this.interrupt5SubroutineLabel = new System.Windows.Forms.Label();
            this.interrupt4SubroutineTextBox = new System.Windows.Forms.TextBox();
            this.interrupt4SubroutineLabel = new System.Windows.Forms.Label();
            this.interrupt3SubroutineTextBox = new System.Windows.Forms.TextBox();
            this.interrupt3SubroutineLabel = new System.Windows.Forms.Label();
            this.interrupt2SubroutineTextBox = new System.Windows.Forms.TextBox();
            this.interrupt2SubroutineLabel = new System.Windows.Forms.Label();
            this.interrupt11SubroutineTextBox = new System.Windows.Forms.TextBox();
            this.interrupt11SubroutineLabel = new System.Windows.Forms.Label();
            this.interrupt10SubroutineTextBox = new System.Windows.Forms.TextBox();
            this.interrupt10SubroutineLabel = new System.Windows.Forms.Label();
            this.interrupt6SubroutineTextBox = new System.Windows.Forms.TextBox();
            this.interrupt6SubroutineLabel = new System.Windows.Forms.Label();
            this.interrupt1SubroutineTextBox = new System.Windows.Forms.TextBox();
            this.interrupt1SubroutineLabel = new System.Windows.Forms.Label();
            this.interrupt11CheckBox = new System.Windows.Forms.CheckBox();
            this.interrupt10CheckBox = new System.Windows.Forms.CheckBox();
            this.interrupt9CheckBox = new System.Windows.Forms.CheckBox();
            this.interrupt8CheckBox = new System.Windows.Forms.CheckBox();
            this.interrupt7CheckBox = new System.Windows.Forms.CheckBox();
            this.interrupt6CheckBox = new System.Windows.Forms.CheckBox();
            this.interrupt5CheckBox = new System.Windows.Forms.CheckBox();
            this.interrupt4CheckBox = new System.Windows.Forms.CheckBox();
            this.interrupt3CheckBox = new System.Windows.Forms.CheckBox();
            this.interrupt2CheckBox = new System.Windows.Forms.CheckBox();
            this.interrupt1CheckBox = new System.Windows.Forms.CheckBox();
            this.interrupt11ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.interrupt10ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.interrupt9ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.interrupt8ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.interrupt7ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.interrupt6ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.interrupt5ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.interrupt4ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.interrupt3ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.interrupt2ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.interrupt1ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.motorsTabPage = new System.Windows.Forms.TabPage();
            this.stepperGroupBox = new System.Windows.Forms.GroupBox();
            this.bridge1BComboBox = new System.Windows.Forms.ComboBox();
            this.bridge2BClashPictureBox = new System.Windows.Forms.PictureBox();
            this.bridge2AClashPictureBox = new System.Windows.Forms.PictureBox();
            this.bridge1BClashPictureBox = new System.Windows.Forms.PictureBox();
            this.stepperPanel = new System.Windows.Forms.Panel();
            this.dcMotorsRadioButton = new System.Windows.Forms.RadioButton();
            this.halfStepStepperRadioButton = new System.Windows.Forms.RadioButton();
            this.highTorqueStepperRadioButton = new System.Windows.Forms.RadioButton();
            this.standardStepperRadioButton = new System.Windows.Forms.RadioButton();
            this.bridge1AClashPictureBox = new System.Windows.Forms.PictureBox();
            this.bridge1AComboBox = new System.Windows.Forms.ComboBox();
            this.bridge2BComboBox = new System.Windows.Forms.ComboBox();
            this.bridge2AComboBox = new System.Windows.Forms.ComboBox();
            this.bridge2BLabel = new System.Windows.Forms.Label();
            this.bridge2ALabel = new System.Windows.Forms.Label();
            this.bridge1BLabel = new System.Windows.Forms.Label();
            this.bridge1ALabel = new System.Windows.Forms.Label();
            this.stepperSpeedNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.stepperSpeedLabel = new System.Windows.Forms.Label();
            this.servosGroupBox = new System.Windows.Forms.GroupBox();
            this.servo1ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.servo11ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.servo1CheckBox = new System.Windows.Forms.CheckBox();
            this.servo10ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.servo2CheckBox = new System.Windows.Forms.CheckBox();
            this.servo9ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.servo3CheckBox = new System.Windows.Forms.CheckBox();
            this.servo8ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.servo4CheckBox = new System.Windows.Forms.CheckBox();
            this.servo7ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.servo5CheckBox = new System.Windows.Forms.CheckBox();
            this.servo6ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.servo6CheckBox = new System.Windows.Forms.CheckBox();
            this.servo5ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.servo7CheckBox = new System.Windows.Forms.CheckBox();
            this.servo4ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.servo8CheckBox = new System.Windows.Forms.CheckBox();
            this.servo3ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.servo9CheckBox = new System.Windows.Forms.CheckBox();
            this.servo2ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.servo10CheckBox = new System.Windows.Forms.CheckBox();
            this.servo11CheckBox = new System.Windows.Forms.CheckBox();
            this.motorsResetButton = new System.Windows.Forms.Button();
            this.motorsPanel = new System.Windows.Forms.Panel();
            this.motorsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.motorsHeadingLabel = new System.Windows.Forms.Label();
            this.motorsBodyLabel = new System.Windows.Forms.Label();
            this.lcdTabPage = new System.Windows.Forms.TabPage();
            this.lcdGroupBox = new System.Windows.Forms.GroupBox();
            this.lcdRSComboBox = new System.Windows.Forms.ComboBox();
            this.lcdSizeComboBox = new System.Windows.Forms.ComboBox();
            this.lcdSizeLabel = new System.Windows.Forms.Label();
            this.lcdEClashPictureBox = new System.Windows.Forms.PictureBox();
            this.lcdRWClashPictureBox = new System.Windows.Forms.PictureBox();
            this.lcdRSClashPictureBox = new System.Windows.Forms.PictureBox();
            this.lcdData4ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.lcdData5ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.lcdData6ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.lcdData4ComboBox = new System.Windows.Forms.ComboBox();
            this.lcdData4Label = new System.Windows.Forms.Label();
            this.lcdData5ComboBox = new System.Windows.Forms.ComboBox();
            this.lcdData5Label = new System.Windows.Forms.Label();
            this.lcdData6ComboBox = new System.Windows.Forms.ComboBox();
            this.lcdData6Label = new System.Windows.Forms.Label();
            this.lcdData7ClashPictureBox = new System.Windows.Forms.PictureBox();
            this.lcdData7ComboBox = new System.Windows.Forms.ComboBox();
            this.lcdData7Label = new System.Windows.Forms.Label();
            this.lcdRWComboBox = new System.Windows.Forms.ComboBox();
            this.lcdRSLabel = new System.Windows.Forms.Label();
            this.lcdEComboBox = new System.Windows.Forms.ComboBox();
            this.lcdRWLabel = new System.Windows.Forms.Label();
            this.lcdELabel = new System.Windows.Forms.Label();
            this.lcdResetButton = new System.Windows.Forms.Button();
            this.lcdPanel = new System.Windows.Forms.Panel();
            this.lcdLinkLabel = new System.Windows.Forms.LinkLabel();
            this.lcdHeadingLabel = new System.Windows.Forms.Label();
            this.lcdBodyLabel = new System.Windows.Forms.Label();
            this.resetAllButton = new System.Windows.Forms.Button();
            this.clashPictureBox = new System.Windows.Forms.PictureBox();
            this.clashLabel = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.introTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.introGroupBox.SuspendLayout();
            this.digitalTabPage.SuspendLayout();
            this.digitalPanel.SuspendLayout();
            this.digitalGroupBox.SuspendLayout();
            this.io12Panel.SuspendLayout();
            this.io11Panel.SuspendLayout();
            this.io10Panel.SuspendLayout();
            this.io9Panel.SuspendLayout();
            this.io8Panel.SuspendLayout();
            this.io7Panel.SuspendLayout();
            this.io6Panel.SuspendLayout();
            this.io5Panel.SuspendLayout();
            this.io4Panel.SuspendLayout();
            this.io3Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pin6DigitalClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin4DigitalClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin3DigitalClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin5DigitalClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin2DigitalClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin1DigitalClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin7DigitalClashPictureBox)).BeginInit();
            this.io2Panel.SuspendLayout();
            this.io1Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pin8DigitalClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin9DigitalClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin12DigitalClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin10DigitalClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin11DigitalClashPictureBox)).BeginInit();
            this.analogTabPage.SuspendLayout();
            this.vrefGroupBox.SuspendLayout();
            this.analogPanel.SuspendLayout();
            this.analogGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pin1AnalogClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin9AnalogClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin8AnalogClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin6AnalogClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin5AnalogClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin3AnalogClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pin2AnalogClashPictureBox)).BeginInit();
            this.serialTabPage.SuspendLayout();
            this.spiGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spiClashPictureBox)).BeginInit();
            this.serialPanel.SuspendLayout();
            this.uartGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uartClashPictureBox)).BeginInit();
            this.pwmTabPage.SuspendLayout();
            this.pwmPanel.SuspendLayout();
            this.pwmGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pwm11ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm10ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm9ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm8ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm7ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm6ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm5ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm4ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm3ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm2ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm1ClashPictureBox)).BeginInit();
            this.timersTabPage.SuspendLayout();
            this.timersPanel.SuspendLayout();
            this.timersGroupBox.SuspendLayout();
            this.interruptsTabPage.SuspendLayout();
            this.interruptsPanel.SuspendLayout();
            this.interruptsGroupBox.SuspendLayout();
            this.interrupt12Panel.SuspendLayout();
            this.interrupt11Panel.SuspendLayout();
            this.interrupt10Panel.SuspendLayout();
            this.interrupt9Panel.SuspendLayout();
            this.interrupt8Panel.SuspendLayout();
            this.interrupt7Panel.SuspendLayout();
            this.interrupt6Panel.SuspendLayout();
            this.interrupt5Panel.SuspendLayout();
            this.interrupt4Panel.SuspendLayout();
            this.interrupt3Panel.SuspendLayout();
            this.interrupt2Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.interrupt12ClashPictureBox)).BeginInit();
            this.interrupt1Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.interrupt11ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.interrupt10ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.interrupt9ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.interrupt8ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.interrupt7ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.interrupt6ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.interrupt5ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.interrupt4ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.interrupt3ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.interrupt2ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.interrupt1ClashPictureBox)).BeginInit();
            this.motorsTabPage.SuspendLayout();
            this.stepperGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bridge2BClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bridge2AClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bridge1BClashPictureBox)).BeginInit();
            this.stepperPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bridge1AClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stepperSpeedNumericUpDown)).BeginInit();
            this.servosGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.servo1ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo11ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo10ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo9ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo8ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo7ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo6ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo5ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo4ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo3ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servo2ClashPictureBox)).BeginInit();
            this.motorsPanel.SuspendLayout();
            this.lcdTabPage.SuspendLayout();
            this.lcdGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcdEClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcdRWClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcdRSClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcdData4ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcdData5ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcdData6ClashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcdData7ClashPictureBox)).BeginInit();
            this.lcdPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clashPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(368, 540);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "&OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(462, 540);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // buildButton
            // 
            this.buildButton.Location = new System.Drawing.Point(650, 540);
            this.buildButton.Name = "buildButton";
            this.buildButton.Size = new System.Drawing.Size(75, 23);
            this.buildButton.TabIndex = 5;
            this.buildButton.Text = "&Build";
            this.buildButton.UseVisualStyleBackColor = true;
            this.buildButton.Click += new System.EventHandler(this.buildButton_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.introTabPage);
            this.tabControl1.Controls.Add(this.digitalTabPage);
            this.tabControl1.Controls.Add(this.analogTabPage);
            this.tabControl1.Controls.Add(this.serialTabPage);
            this.tabControl1.Controls.Add(this.pwmTabPage);
            this.tabControl1.Controls.Add(this.timersTabPage);
            this.tabControl1.Controls.Add(this.interruptsTabPage);
            this.tabControl1.Controls.Add(this.motorsTabPage);
            this.tabControl1.Controls.Add(this.lcdTabPage);
            this.tabControl1.HotTrack = true;
            this.tabControl1.Location = new System.Drawing.Point(25, 23);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.ShowToolTips = true;
            this.tabControl1.Size = new System.Drawing.Size(734, 493);
            this.tabControl1.TabIndex = 0;
            // 
            // introTabPage
            // 
            this.introTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.introTabPage.Controls.Add(this.pictureBox1);
            this.introTabPage.Controls.Add(this.introGroupBox);
            this.introTabPage.Location = new System.Drawing.Point(4, 22);
            this.introTabPage.Name = "introTabPage";
            this.introTabPage.Size = new System.Drawing.Size(726, 467);
            this.introTabPage.TabIndex = 0;
            this.introTabPage.Text = "Intro";
            this.introTabPage.ToolTipText = "Wizard introduction";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(325, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(385, 262);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // introGroupBox
            // 
            this.introGroupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.introGroupBox.Controls.Add(this.introBodyLabel);
            this.introGroupBox.Location = new System.Drawing.Point(27, 17);
            this.introGroupBox.Name = "introGroupBox";
            this.introGroupBox.Size = new System.Drawing.Size(292, 369);
            this.introGroupBox.TabIndex = 0;
            this.introGroupBox.TabStop = false;
            this.introGroupBox.Text = "Introduction";
            // 
            // introBodyLabel
            // 
            this.introBodyLabel.AutoSize = true;
            this.introBodyLabel.Location = new System.Drawing.Point(9, 25);
            this.introBodyLabel.Name = "introBodyLabel";
            this.introBodyLabel.Size = new System.Drawing.Size(272, 247);
            this.introBodyLabel.TabIndex = 0;
            this.introBodyLabel.Text = resources.GetString("introBodyLabel.Text");
            // 
            // digitalTabPage
            // 
            this.digitalTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.digitalTabPage.Controls.Add(this.digitalResetButton);
            this.digitalTabPage.Controls.Add(this.digitalPanel);
            this.digitalTabPage.Controls.Add(this.digitalGroupBox);
            this.digitalTabPage.Location = new System.Drawing.Point(4, 22);
            this.digitalTabPage.Name = "digitalTabPage";
            this.digitalTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.digitalTabPage.Size = new System.Drawing.Size(726, 467);
            this.digitalTabPage.TabIndex = 1;
            this.digitalTabPage.Text = "Digital";
            this.digitalTabPage.ToolTipText = "Digital input and output pins";
            this.digitalTabPage.Enter += new System.EventHandler(this.tabPage_Enter);
            // 
            // digitalResetButton
            // 
            this.digitalResetButton.Location = new System.Drawing.Point(314, 420);
            this.digitalResetButton.Name = "digitalResetButton";
            this.digitalResetButton.Size = new System.Drawing.Size(75, 23);
            this.digitalResetButton.TabIndex = 2;
            this.digitalResetButton.Text = "&Reset";
            this.digitalResetButton.UseVisualStyleBackColor = true;
            this.digitalResetButton.Click += new System.EventHandler(this.digitalResetButton_Click);
            // 
            // digitalPanel
            // 
            this.digitalPanel.BackColor = System.Drawing.Color.White;
            this.digitalPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.digitalPanel.Controls.Add(this.digitalBodyLabel);
            this.digitalPanel.Controls.Add(this.digitalLinkLabel);
            this.digitalPanel.Controls.Add(this.digitalHeadingLabel);
            this.digitalPanel.Location = new System.Drawing.Point(441, 25);
            this.digitalPanel.Name = "digitalPanel";
            this.digitalPanel.Size = new System.Drawing.Size(255, 330);
            this.digitalPanel.TabIndex = 1;
            // 
            // digitalBodyLabel
            // 
            this.digitalBodyLabel.AutoSize = true;
            this.digitalBodyLabel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.digitalBodyLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.digitalBodyLabel.Location = new System.Drawing.Point(8, 33);
            this.digitalBodyLabel.Name = "digitalBodyLabel";
            this.digitalBodyLabel.Size = new System.Drawing.Size(238, 168);
            this.digitalBodyLabel.TabIndex = 1;
            this.digitalBodyLabel.Text = resources.GetString("digitalBodyLabel.Text");
            // 
            // digitalLinkLabel
            // 
            this.digitalLinkLabel.AutoSize = true;
            this.digitalLinkLabel.Location = new System.Drawing.Point(8, 221);
            this.digitalLinkLabel.Name = "digitalLinkLabel";
            this.digitalLinkLabel.Size = new System.Drawing.Size(84, 13);
            this.digitalLinkLabel.TabIndex = 2;
            this.digitalLinkLabel.TabStop = true;
            this.digitalLinkLabel.Text = "more information";
            this.digitalLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.digitalLinkLabel_LinkClicked);
            // 
            // digitalHeadingLabel
            // 
            this.digitalHeadingLabel.AutoSize = true;
            this.digitalHeadingLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.digitalHeadingLabel.Location = new System.Drawing.Point(8, 8);
            this.digitalHeadingLabel.Name = "digitalHeadingLabel";
            this.digitalHeadingLabel.Size = new System.Drawing.Size(125, 14);
            this.digitalHeadingLabel.TabIndex = 0;
            this.digitalHeadingLabel.Text = "Digital Inputs/Outputs";
            // 
            // digitalGroupBox
            // 
            this.digitalGroupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.digitalGroupBox.Controls.Add(this.io12Panel);
            this.digitalGroupBox.Controls.Add(this.io11Panel);
            this.digitalGroupBox.Controls.Add(this.io10Panel);
            this.digitalGroupBox.Controls.Add(this.io9Panel);
            this.digitalGroupBox.Controls.Add(this.io8Panel);
            this.digitalGroupBox.Controls.Add(this.io7Panel);
            this.digitalGroupBox.Controls.Add(this.io6Panel);
            this.digitalGroupBox.Controls.Add(this.io5Panel);
            this.digitalGroupBox.Controls.Add(this.io4Panel);
            this.digitalGroupBox.Controls.Add(this.io3Panel);
            this.digitalGroupBox.Controls.Add(this.pin6DigitalClashPictureBox);
            this.digitalGroupBox.Controls.Add(this.pin4DigitalClashPictureBox);
            this.digitalGroupBox.Controls.Add(this.pin3DigitalClashPictureBox);
            this.digitalGroupBox.Controls.Add(this.pin5DigitalClashPictureBox);
            this.digitalGroupBox.Controls.Add(this.pin1DigitalCheckBox);
            this.digitalGroupBox.Controls.Add(this.pin2DigitalClashPictureBox);
            this.digitalGroupBox.Controls.Add(this.pin2DigitalCheckBox);
            this.digitalGroupBox.Controls.Add(this.pin1DigitalClashPictureBox);
            this.digitalGroupBox.Controls.Add(this.pin3DigitalCheckBox);
            this.digitalGroupBox.Controls.Add(this.pin7DigitalClashPictureBox);
            this.digitalGroupBox.Controls.Add(this.io2Panel);
            this.digitalGroupBox.Controls.Add(this.pin4DigitalCheckBox);
            this.digitalGroupBox.Controls.Add(this.io1Panel);
            this.digitalGroupBox.Controls.Add(this.pin12DigitalCheckBox);
            this.digitalGroupBox.Controls.Add(this.pin5DigitalCheckBox);
            this.digitalGroupBox.Controls.Add(this.weakPullup12CheckBox);
            this.digitalGroupBox.Controls.Add(this.pin8DigitalClashPictureBox);
            this.digitalGroupBox.Controls.Add(this.weakPullup7CheckBox);
            this.digitalGroupBox.Controls.Add(this.pin6DigitalCheckBox);
            this.digitalGroupBox.Controls.Add(this.weakPullup5CheckBox);
            this.digitalGroupBox.Controls.Add(this.pin11DigitalCheckBox);
            this.digitalGroupBox.Controls.Add(this.weakPullup4CheckBox);
            this.digitalGroupBox.Controls.Add(this.pin7DigitalCheckBox);
            this.digitalGroupBox.Controls.Add(this.weakPullup3CheckBox);
            this.digitalGroupBox.Controls.Add(this.pin9DigitalClashPictureBox);
            this.digitalGroupBox.Controls.Add(this.pin12DigitalClashPictureBox);
            this.digitalGroupBox.Controls.Add(this.pin10DigitalCheckBox);
            this.digitalGroupBox.Controls.Add(this.pin8DigitalCheckBox);
            this.digitalGroupBox.Controls.Add(this.pin10DigitalClashPictureBox);
            this.digitalGroupBox.Controls.Add(this.pin11DigitalClashPictureBox);
            this.digitalGroupBox.Controls.Add(this.pin9DigitalCheckBox);
            this.digitalGroupBox.Location = new System.Drawing.Point(27, 17);
            this.digitalGroupBox.Name = "digitalGroupBox";
            this.digitalGroupBox.Size = new System.Drawing.Size(334, 377);
            this.digitalGroupBox.TabIndex = 0;
            this.digitalGroupBox.TabStop = false;
            this.digitalGroupBox.Text = "Digital";
            // 
            // io12Panel
            // 
            this.io12Panel.BackColor = System.Drawing.Color.Transparent;
            this.io12Panel.Controls.Add(this.input12RadioButton);
            this.io12Panel.Location = new System.Drawing.Point(99, 330);
            this.io12Panel.Name = "io12Panel";
            this.io12Panel.Size = new System.Drawing.Size(115, 25);
            this.io12Panel.TabIndex = 27;
            // 
            // input12RadioButton
            // 
            this.input12RadioButton.AutoSize = true;
            this.input12RadioButton.BackColor = System.Drawing.Color.Transparent;
            this.input12RadioButton.Checked = true;
            this.input12RadioButton.Location = new System.Drawing.Point(3, 3);
            this.input12RadioButton.Name = "input12RadioButton";
            this.input12RadioButton.Size = new System.Drawing.Size(49, 17);
            this.input12RadioButton.TabIndex = 0;
            this.input12RadioButton.TabStop = true;
            this.input12RadioButton.Text = "Input";
            this.input12RadioButton.UseVisualStyleBackColor = false;
            this.input12RadioButton.Click += new System.EventHandler(this.ioRadioButton_Click);
            // 
            // io11Panel
            // 
            this.io11Panel.BackColor = System.Drawing.Color.Transparent;
            this.io11Panel.Controls.Add(this.input11RadioButton);
            this.io11Panel.Controls.Add(this.output11RadioButton);
            this.io11Panel.Location = new System.Drawing.Point(99, 302);
            this.io11Panel.Name = "io11Panel";
            this.io11Panel.Size = new System.Drawing.Size(115, 25);
            this.io11Panel.TabIndex = 25;
            // 
            // input11RadioButton
            // 
            this.input11RadioButton.AutoSize = true;
            this.input11RadioButton.BackColor = System.Drawing.Color.Transparent;
            this.input11RadioButton.Location = new System.Drawing.Point(3, 3);
            this.input11RadioButton.Name = "input11RadioButton";
            this.input11RadioButton.Size = new System.Drawing.Size(49, 17);
            this.input11RadioButton.TabIndex = 0;
            this.input11RadioButton.TabStop = true;
            this.input11RadioButton.Text = "Input";
            this.input11RadioButton.UseVisualStyleBackColor = false;
            this.input11RadioButton.Click += new System.EventHandler(this.ioRadioButton_Click);
            // 
            // output11RadioButton
            // 
            this.output11RadioButton.AutoSize = true;
            this.output11RadioButton.BackColor = System.Drawing.Color.Transparent;
            this.output11RadioButton.Location = new System.Drawing.Point(56, 3);
            this.output11RadioButton.Name = "output11RadioButton";
            this.output11RadioButton.Size = new System.Drawing.Size(57, 17);
            this.output11RadioButton.TabIndex = 1;
            this.output11RadioButton.TabStop = true;
            this.output11RadioButton.Text = "Output";
            this.output11RadioButton.UseVisualStyleBackColor = false;
            this.output11RadioButton.Click += new System.EventHandler(this.ioRadioButton_Click);
            // 
            // io10Panel
            // 
            this.io10Panel.BackColor = System.Drawing.Color.Transparent;
            this.io10Panel.Controls.Add(this.input10RadioButton);
            this.io10Panel.Controls.Add(this.output10RadioButton);
            this.io10Panel.Location = new System.Drawing.Point(99, 274);
            this.io10Panel.Name = "io10Panel";
            this.io10Panel.Size = new System.Drawing.Size(115, 25);
            this.io10Panel.TabIndex = 23;
            // 
            // input10RadioButton
            // 
            this.input10RadioButton.AutoSize = true;
            this.input10RadioButton.BackColor = System.Drawing.Color.Transparent;
            this.input10RadioButton.Location = new System.Drawing.Point(3, 3);
            this.input10RadioButton.Name = "input10RadioButton";
            this.input10RadioButton.Size = new System.Drawing.Size(49, 17);
            this.input10RadioButton.TabIndex = 0;
            this.input10RadioButton.TabStop = true;
            this.input10RadioButton.Text = "Input";
            this.input10RadioButton.UseVisualStyleBackColor = false;
            this.input10RadioButton.Click += new System.EventHandler(this.ioRadioButton_Click);
            // 
            // output10RadioButton
            // 
            this.output10RadioButton.AutoSize = true;
            this.output10RadioButton.BackColor = System.Drawing.Color.Transparent;
            this.output10RadioButton.Location = new System.Drawing.Point(56, 3);
            this.output10RadioButton.Name = "output10RadioButton";
            this.output10RadioButton.Size = new System.Drawing.Size(57, 17);
            this.output10RadioButton.TabIndex = 1;
            this.output10RadioButton.TabStop = true;
            this.output10RadioButton.Text = "Output";
            this.output10RadioButton.UseVisualStyleBackColor = false;
            this.output10RadioButton.Click += new System.EventHandler(this.ioRadioButton_Click);
            // 
            // io9Panel
            // 
            this.io9Panel.BackColor = System.Drawing.Color.Transparent;
            this.io9Panel.Controls.Add(this.input9RadioButton);
            this.io9Panel.Controls.Add(this.output9RadioButton);
            this.io9Panel.Location = new System.Drawing.Point(99, 246);
            this.io9Panel.Name = "io9Panel";
            this.io9Panel.Size = new System.Drawing.Size(115, 25);
            this.io9Panel.TabIndex = 21;
            // 
            // input9RadioButton
            // 
            this.input9RadioButton.AutoSize = true;
            this.input9RadioButton.BackColor = System.Drawing.Color.Transparent;
            this.input9RadioButton.Location = new System.Drawing.Point(3, 3);
            this.input9RadioButton.Name = "input9RadioButton";
            this.input9RadioButton.Size = new System.Drawing.Size(49, 17);
            this.input9RadioButton.TabIndex = 0;
            this.input9RadioButton.TabStop = true;
            this.input9RadioButton.Text = "Input";
            this.input9RadioButton.UseVisualStyleBackColor = false;
            this.input9RadioButton.Click += new System.EventHandler(this.ioRadioButton_Click);
            // 
            // output9RadioButton
            // 
            this.output9RadioButton.AutoSize = true;
            this.output9RadioButton.BackColor = System.Drawing.Color.Transparent;
            this.output9RadioButton.Location = new System.Drawing.Point(56, 3);
            this.output9RadioButton.Name = "output9RadioButton";
            this.output9RadioButton.Size = new System.Drawing.Size(57, 17);
            this.output9RadioButton.TabIndex = 1;
            this.output9RadioButton.TabStop = true;
            this.output9RadioButton.Text = "Output";
            this.output9RadioButton.UseVisualStyleBackColor = false;
            this.output9RadioButton.Click += new System.EventHandler(this.ioRadioButton_Click);
            // 
            // io8Panel
            // 
            this.io8Panel.BackColor = System.Drawing.Color.Transparent;
            this.io8Panel.Controls.Add(this.input8RadioButton);
            this.io8Panel.Controls.Add(this.output8RadioButton);
            this.io8Panel.Location = new System.Drawing.Point(99, 218);
            this.io8Panel.Name = "io8Panel";
            this.io8Panel.Size = new System.Drawing.Size(115, 25);
            this.io8Panel.TabIndex = 19;
            // 
            // input8RadioButton
            // 
            this.input8RadioButton.AutoSize = true;
            this.input8RadioButton.BackColor = System.Drawing.Color.Transparent;
            this.input8RadioButton.Location = new System.Drawing.Point(3, 3);
            this.input8RadioButton.Name = "input8RadioButton";
            this.input8RadioButton.Size = new System.Drawing.Size(49, 17);
            this.input8RadioButton.TabIndex = 0;
            this.input8RadioButton.TabStop = true;
            this.input8RadioButton.Text = "Input";
            this.input8RadioButton.UseVisualStyleBackColor = false;
            this.input8RadioButton.Click += new System.EventHandler(this.ioRadioButton_Click);
            // 
            // output8RadioButton
            // 
            this.output8RadioButton.AutoSize = true;
            this.output8RadioButton.BackColor = System.Drawing.Color.Transparent;
            this.output8RadioButton.Location = new System.Drawing.Point(56, 3);
            this.output8RadioButton.Name = "output8RadioButton";
            this.output8RadioButton.Size = new System.Drawing.Size(57, 17);
            this.output8RadioButton.TabIndex = 1;
            this.output8RadioButton.TabStop = true;
            this.output8RadioButton.Text = "Output";
            this.output8RadioButton.UseVisualStyleBackColor = false;
            this.output8RadioButton.Click += new System.EventHandler(this.ioRadioButton_Click);
            // 
            // io7Panel
            // 
            this.io7Panel.BackColor = System.Drawing.Color.Transparent;
            this.io7Panel.Controls.Add(this.input7RadioButton);
            this.io7Panel.Controls.Add(this.output7RadioButton);
            this.io7Panel.Location = new System.Drawing.Point(99, 190);
            this.io7Panel.Name = "io7Panel";
            this.io7Panel.Size = new System.Drawing.Size(115, 25);
            this.io7Panel.TabIndex = 16;
            // 
            // input7RadioButton
            // 
            this.input7RadioButton.AutoSize = true;
            this.input7RadioButton.BackColor = System.Drawing.Color.Transparent;
            this.input7RadioButton.Location = new System.Drawing.Point(3, 3);
            this.input7RadioButton.Name = "input7RadioButton";
            this.input7RadioButton.Size = new System.Drawing.Size(49, 17);
            this.input7RadioButton.TabIndex = 0;
            this.input7RadioButton.TabStop = true;
            this.input7RadioButton.Text = "Input";
            this.input7RadioButton.UseVisualStyleBackColor = false;
            this.input7RadioButton.Click += new System.EventHandler(this.ioRadioButton_Click);
            // 
            // output7RadioButton
            // 
            this.output7RadioButton.AutoSize = true;
            this.output7RadioButton.BackColor = System.Drawing.Color.Transparent;
            this.output7RadioButton.Location = new System.Drawing.Point(56, 3);
            this.output7RadioButton.Name = "output7RadioButton";
            this.output7RadioButton.Size = new System.Drawing.Size(57, 17);
            this.output7RadioButton.TabIndex = 1;
            this.output7RadioButton.TabStop = true;
            this.output7RadioButton.Text = "Output";
            this.output7RadioButton.UseVisualStyleBackColor = false;
            this.output7RadioButton.Click += new System.EventHandler(this.ioRadioButton_Click);
            this.InitializeDigitalAnalogTabs();
            this.InitializeSerialPwmTabs();
            this.InitializeTimersInterruptsTabs();
            this.InitializeMotorsLcdTabs();
            this.InitializeDialogLayout();
        }

        #endregion
    }
}
