/*
 * Works out which numbered pins of the wizard form have been given more than one job at once, then
 * brings the rest of the form into line with the current selections. update_all is the entry
 * point: it fills the shared clash array, where slot 0 means any clash and slots 1 to 11 flag
 * single pins. It then shows or hides the general warning and calls the per-section update methods
 * in a fixed order. update_digital, update_analog and update_serial read clash to decide which
 * warning icons to show beside each ticked function, so clash must be filled before they run.
 * update_digital also enables, clears or forces the direction and weak pull-up controls, so they
 * are not left set for a pin that cannot use them.
 */
using System.Windows.Forms;

namespace JellyBean
{
    public partial class Wizard : Form
    {
		/// <summary>
		/// Recomputes clash from scratch on each call, so it can be run after any control change;
		/// nothing from an earlier pass survives because every slot is cleared first. For each pin
		/// 1 to 11 it counts the functions claiming that pin and marks a clash when the count is
		/// above one. Pin 12 is never counted and is left false.
		/// </summary>
		private void update_all()
        {
        	// Reset at the start of each pin block and never carried from one pin to the next.
        	int count;
        	bool lcdVisible;
        	bool motorVisible;
        	// Motor bridge pins only count when one of the four drive modes is chosen, so bridge
        	// selections left behind after switching motors off raise no clash.
        	motorVisible = dcMotorsRadioButton.Checked || standardStepperRadioButton.Checked || highTorqueStepperRadioButton.Checked || halfStepStepperRadioButton.Checked;
        	// Index 0 of the LCD size list turns the LCD off; only a size above it lets the LCD
        	// pin selectors count, in the same way motorVisible gates the bridges.
        	lcdVisible = lcdSizeComboBox.SelectedIndex > 0;

			int pin;
			// Clears slots 0 to 12, thirteen in all, so clash must hold at least that many
			// entries. Slot 0 has to be reset here too, because the pin blocks below only ever set
			// it to true.
			for (pin = 0; pin <= 12; pin++)
				clash[pin] = false;

        	// Each pin block starts from the digital function and adds one for each other function
        	// that can occupy the pin. The set of functions differs by pin: analog on pins 1, 2,
        	// 3, 5, 6, 8 and 9, SPI on 3, 4 and 6, and UART on 5 and 7.
        	count = (pin1DigitalCheckBox.Checked ? 1 : 0);
        	if (pin1AnalogCheckBox.Checked) 
        		count++;
        	if (pwm1CheckBox.Checked) 
        		count++;
        	if (servo1CheckBox.Checked) 
        		count++;
        	// An interrupt only adds to the count when the pin is not also a digital input. With
        	// pin 1 digital, input chosen and interrupt ticked, the count stays at 1 and no clash
        	// is raised; choosing output instead makes it 2.
        	if (interrupt1CheckBox.Checked) 
        	{
        		if (!pin1DigitalCheckBox.Checked || output1RadioButton.Checked)
        			count++;
        	}
        	// A bridge or LCD selector claims this pin when its SelectedIndex equals the pin
        	// number: index 1 here, index 2 in the next block, and so on. Index 0 matches no pin
        	// and adds nothing anywhere.
        	if (motorVisible)
        	{
        		if (bridge1AComboBox.SelectedIndex == 1)
        			count++;
        		if (bridge1BComboBox.SelectedIndex == 1)
        			count++;
        		if (bridge2AComboBox.SelectedIndex == 1)
        			count++;
        		if (bridge2BComboBox.SelectedIndex == 1)
        			count++;
        	}
        	// The seven LCD selectors are counted independently, so two of them set to the same
        	// index also clash. For example, data 7 and RS both at index 1 give a count of 2 on
        	// pin 1 even with no other function ticked.
        	if (lcdVisible)
        	{
        		if (lcdData7ComboBox.SelectedIndex == 1)
        			count++;
        		if (lcdData6ComboBox.SelectedIndex == 1)
        			count++;
        		if (lcdData5ComboBox.SelectedIndex == 1)
        			count++;
        		if (lcdData4ComboBox.SelectedIndex == 1)
        			count++;
        		if (lcdRSComboBox.SelectedIndex == 1)
        			count++;
        		if (lcdRWComboBox.SelectedIndex == 1)
        			count++;
        		if (lcdEComboBox.SelectedIndex == 1)
        			count++;
        	}
        	// Two or more claims mark the pin and also raise the overall flag in slot 0. For
        	// example, digital plus PWM on pin 1 gives a count of 2 and sets both clash[1] and
        	// clash[0].
        	if (count > 1)
        	{
        		clash[1] = true;
        		clash[0] = true;
        	}
        	
        	count = (pin2DigitalCheckBox.Checked ? 1 : 0);
        	if (pin2AnalogCheckBox.Checked)
        		count++;
        	if (pwm2CheckBox.Checked)
        		count++;
        	if (servo2CheckBox.Checked)
        		count++;
        	if (interrupt2CheckBox.Checked) 
        	{
        		if (!pin2DigitalCheckBox.Checked || output2RadioButton.Checked)
        			count++;
        	}
        	if (motorVisible)
        	{
        		if (bridge1AComboBox.SelectedIndex == 2)
        			count++;
        		if (bridge1BComboBox.SelectedIndex == 2)
        			count++;
        		if (bridge2AComboBox.SelectedIndex == 2)
        			count++;
        		if (bridge2BComboBox.SelectedIndex == 2)
        			count++;
        	}
        	if (lcdVisible)
        	{
        		if (lcdData7ComboBox.SelectedIndex == 2)
        			count++;
        		if (lcdData6ComboBox.SelectedIndex == 2)
        			count++;
        		if (lcdData5ComboBox.SelectedIndex == 2)
        			count++;
        		if (lcdData4ComboBox.SelectedIndex == 2)
        			count++;
        		if (lcdRSComboBox.SelectedIndex == 2)
        			count++;
        		if (lcdRWComboBox.SelectedIndex == 2)
        			count++;
        		if (lcdEComboBox.SelectedIndex == 2)
        			count++;
        	}
        	if (count > 1)
        	{
        		clash[2] = true;
        		clash[0] = true;
        	}
        	
        	// Pin 3 is shared with SPI, so ticking SPI together with any other function here, such
        	// as analog, gives 2 and a clash on pin 3.
        	count = (pin3DigitalCheckBox.Checked ? 1 : 0);
        	if (pin3AnalogCheckBox.Checked)
        		count++;
        	if (spiCheckBox.Checked) 
        		count++;
        	if (pwm3CheckBox.Checked) 
        		count++;
        	if (servo3CheckBox.Checked) 
        		count++;
        	if (interrupt3CheckBox.Checked) 
        	{
        		if (!pin3DigitalCheckBox.Checked || output3RadioButton.Checked)
        			count++;
        	}
        	if (motorVisible)
        	{
        		if (bridge1AComboBox.SelectedIndex == 3)
        			count++;
        		if (bridge1BComboBox.SelectedIndex == 3)
        			count++;
        		if (bridge2AComboBox.SelectedIndex == 3)
        			count++;
        		if (bridge2BComboBox.SelectedIndex == 3)
        			count++;
        	}
        	if (lcdVisible)
        	{
        		if (lcdData7ComboBox.SelectedIndex == 3)
        			count++;
        		if (lcdData6ComboBox.SelectedIndex == 3)
        			count++;
        		if (lcdData5ComboBox.SelectedIndex == 3)
        			count++;
        		if (lcdData4ComboBox.SelectedIndex == 3)
        			count++;
        		if (lcdRSComboBox.SelectedIndex == 3)
        			count++;
        		if (lcdRWComboBox.SelectedIndex == 3)
        			count++;
        		if (lcdEComboBox.SelectedIndex == 3)
        			count++;
        			
        	}
        	if (count > 1)
        	{
        		clash[3] = true;
        		clash[0] = true;
        	}
        	
        	// Pin 4 has no analog check box, so this block goes straight from digital to SPI.
        	count = (pin4DigitalCheckBox.Checked ? 1 : 0);
        	if (spiCheckBox.Checked)
        		count++;
        	if (pwm4CheckBox.Checked) 
        		count++;
        	if (servo4CheckBox.Checked) 
        		count++;
        	if (interrupt4CheckBox.Checked) 
        	{
        		if (!pin4DigitalCheckBox.Checked || output4RadioButton.Checked)
        			count++;
        	}
        	if (motorVisible)
        	{
        		if (bridge1AComboBox.SelectedIndex == 4)
        			count++;
        		if (bridge1BComboBox.SelectedIndex == 4)
        			count++;
        		if (bridge2AComboBox.SelectedIndex == 4)
        			count++;
        		if (bridge2BComboBox.SelectedIndex == 4)
        			count++;
        	}
        	if (lcdVisible)
        	{
        		if (lcdData7ComboBox.SelectedIndex == 4)
        			count++;
        		if (lcdData6ComboBox.SelectedIndex == 4)
        			count++;
        		if (lcdData5ComboBox.SelectedIndex == 4)
        			count++;
        		if (lcdData4ComboBox.SelectedIndex == 4)
        			count++;
        		if (lcdRSComboBox.SelectedIndex == 4)
        			count++;
        		if (lcdRWComboBox.SelectedIndex == 4)
        			count++;
        		if (lcdEComboBox.SelectedIndex == 4)
        			count++;
        	}
        	if (count > 1)
        	{
        		clash[4] = true;
        		clash[0] = true;
        	}
        	
        	count = (pin5DigitalCheckBox.Checked ? 1 : 0);
        	if (pin5AnalogCheckBox.Checked)
        		count++;
        	// UART counts against both pin 5 and pin 7. A UART together with a digital function on
        	// either pin is therefore flagged on that pin, and through update_serial against the
        	// UART as well.
        	if (uartCheckBox.Checked) 
        		count++;
        	if (pwm5CheckBox.Checked)
        		count++;
        	if (servo5CheckBox.Checked) 
        		count++;
        	if (interrupt5CheckBox.Checked) 
        	{
        		if (!pin5DigitalCheckBox.Checked || output5RadioButton.Checked)
        			count++;
        	}
        	if (motorVisible)
        	{
        		if (bridge1AComboBox.SelectedIndex == 5)
        			count++;
        		if (bridge1BComboBox.SelectedIndex == 5)
        			count++;
        		if (bridge2AComboBox.SelectedIndex == 5)
        			count++;
        		if (bridge2BComboBox.SelectedIndex == 5)
        			count++;
        	}
        	if (lcdVisible)
        	{
        		if (lcdData7ComboBox.SelectedIndex == 5)
        			count++;
        		if (lcdData6ComboBox.SelectedIndex == 5)
        			count++;
        		if (lcdData5ComboBox.SelectedIndex == 5)
        			count++;
        		if (lcdData4ComboBox.SelectedIndex == 5)
        			count++;
        		if (lcdRSComboBox.SelectedIndex == 5)
        			count++;
        		if (lcdRWComboBox.SelectedIndex == 5)
        			count++;
        		if (lcdEComboBox.SelectedIndex == 5)
        			count++;
        	}
        	if (count > 1)
        	{
        		clash[5] = true;
        		clash[0] = true;
        	}
        	
        	count = (pin6DigitalCheckBox.Checked ? 1 : 0);
        	if (pin6AnalogCheckBox.Checked)
        		count++;
        	// Pin 6 is the third pin SPI counts against, after pins 3 and 4.
        	if (spiCheckBox.Checked)
        		count++;
        	if (pwm6CheckBox.Checked)
        		count++;
   			if (servo6CheckBox.Checked) 
   				count++;
        	if (interrupt6CheckBox.Checked) 
        	{
        		if (!pin6DigitalCheckBox.Checked || output6RadioButton.Checked)
        			count++;
        	}
        	if (motorVisible)
        	{
        		if (bridge1AComboBox.SelectedIndex == 6)
        			count++;
        		if (bridge1BComboBox.SelectedIndex == 6)
        			count++;
        		if (bridge2AComboBox.SelectedIndex == 6)
        			count++;
        		if (bridge2BComboBox.SelectedIndex == 6)
        			count++;
        	}
        	if (lcdVisible)
        	{
        		if (lcdData7ComboBox.SelectedIndex == 6)
        			count++;
        		if (lcdData6ComboBox.SelectedIndex == 6)
        			count++;
        		if (lcdData5ComboBox.SelectedIndex == 6)
        			count++;
        		if (lcdData4ComboBox.SelectedIndex == 6)
        			count++;
        		if (lcdRSComboBox.SelectedIndex == 6)
        			count++;
        		if (lcdRWComboBox.SelectedIndex == 6)
        			count++;
        		if (lcdEComboBox.SelectedIndex == 6)
        			count++;
        	}
        	if (count > 1)
        	{
        		clash[6] = true;
        		clash[0] = true;
        	}
        	
        	// Pin 7 counts UART but has no analog option.
        	count = (pin7DigitalCheckBox.Checked ? 1 : 0);
        	if (uartCheckBox.Checked)
        		count++;
        	if (pwm7CheckBox.Checked) 
        		count++;
        	if (servo7CheckBox.Checked) 
        		count++;
        	if (interrupt7CheckBox.Checked) 
        	{
        		if (!pin7DigitalCheckBox.Checked || output7RadioButton.Checked)
        			count++;
        	}
        	if (motorVisible)
        	{
        		if (bridge1AComboBox.SelectedIndex == 7)
        			count++;
        		if (bridge1BComboBox.SelectedIndex == 7)
        			count++;
        		if (bridge2AComboBox.SelectedIndex == 7)
        			count++;
        		if (bridge2BComboBox.SelectedIndex == 7)
        			count++;
        	}
        	if (lcdVisible)
        	{
        		if (lcdData7ComboBox.SelectedIndex == 7)
        			count++;
        		if (lcdData6ComboBox.SelectedIndex == 7)
        			count++;
        		if (lcdData5ComboBox.SelectedIndex == 7)
        			count++;
        		if (lcdData4ComboBox.SelectedIndex == 7)
        			count++;
        		if (lcdRSComboBox.SelectedIndex == 7)
        			count++;
        		if (lcdRWComboBox.SelectedIndex == 7)
        			count++;
        		if (lcdEComboBox.SelectedIndex == 7)
        			count++;
        	}
        	if (count > 1)
        	{
        		clash[7] = true;
        		clash[0] = true;
        	}
        	
        	// Pins 8 and 9 carry analog but no serial function.
        	count = (pin8DigitalCheckBox.Checked ? 1 : 0);
        	if (pin8AnalogCheckBox.Checked)
        		count++;
        	if (pwm8CheckBox.Checked) 
        		count++;
        	if (servo8CheckBox.Checked) 
        		count++;
        	if (interrupt8CheckBox.Checked) 
        	{
        		if (!pin8DigitalCheckBox.Checked || output8RadioButton.Checked)
        			count++;
        	}
        	if (motorVisible)
        	{
        		if (bridge1AComboBox.SelectedIndex == 8)
        			count++;
        		if (bridge1BComboBox.SelectedIndex == 8)
        			count++;
        		if (bridge2AComboBox.SelectedIndex == 8)
        			count++;
        		if (bridge2BComboBox.SelectedIndex == 8)
        			count++;
        	}
        	if (lcdVisible)
        	{
        		if (lcdData7ComboBox.SelectedIndex == 8)
        			count++;
        		if (lcdData6ComboBox.SelectedIndex == 8)
        			count++;
        		if (lcdData5ComboBox.SelectedIndex == 8)
        			count++;
        		if (lcdData4ComboBox.SelectedIndex == 8)
        			count++;
        		if (lcdRSComboBox.SelectedIndex == 8)
        			count++;
        		if (lcdRWComboBox.SelectedIndex == 8)
        			count++;
        		if (lcdEComboBox.SelectedIndex == 8)
        			count++;
        	}
        	if (count > 1)
        	{
        		clash[8] = true;
        		clash[0] = true;
        	}
        	
        	count = (pin9DigitalCheckBox.Checked ? 1 : 0);
        	if (pin9AnalogCheckBox.Checked)
        		count++;
        	if (pwm9CheckBox.Checked) 
        		count++;
        	if (servo9CheckBox.Checked) 
        		count++;
        	if (interrupt9CheckBox.Checked) 
        	{
        		if (!pin9DigitalCheckBox.Checked || output9RadioButton.Checked)
        			count++;
        	}
        	if (motorVisible)
        	{
        		if (bridge1AComboBox.SelectedIndex == 9)
        			count++;
        		if (bridge1BComboBox.SelectedIndex == 9)
        			count++;
        		if (bridge2AComboBox.SelectedIndex == 9)
        			count++;
        		if (bridge2BComboBox.SelectedIndex == 9)
        			count++;
        	}
        	if (lcdVisible)
        	{
        		if (lcdData7ComboBox.SelectedIndex == 9)
        			count++;
        		if (lcdData6ComboBox.SelectedIndex == 9)
        			count++;
        		if (lcdData5ComboBox.SelectedIndex == 9)
        			count++;
        		if (lcdData4ComboBox.SelectedIndex == 9)
        			count++;
        		if (lcdRSComboBox.SelectedIndex == 9)
        			count++;
        		if (lcdRWComboBox.SelectedIndex == 9)
        			count++;
        		if (lcdEComboBox.SelectedIndex == 9)
        			count++;
        	}
        	if (count > 1)
        	{
        		clash[9] = true;
        		clash[0] = true;
        	}
        	
        	// Pins 10 and 11 have neither analog nor a serial function, so only digital, PWM,
        	// servo, interrupt and the bridge and LCD selectors can clash there.
        	count = (pin10DigitalCheckBox.Checked ? 1 : 0);
        	if (pwm10CheckBox.Checked)
        		count++;
        	if (servo10CheckBox.Checked) 
        		count++;
        	if (interrupt10CheckBox.Checked) 
        	{
        		if (!pin10DigitalCheckBox.Checked || output10RadioButton.Checked)
        			count++;
        	}
        	if (motorVisible)
        	{
        		if (bridge1AComboBox.SelectedIndex == 10)
        			count++;
        		if (bridge1BComboBox.SelectedIndex == 10)
        			count++;
        		if (bridge2AComboBox.SelectedIndex == 10)
        			count++;
        		if (bridge2BComboBox.SelectedIndex == 10)
        			count++;
        	}
        	if (lcdVisible)
        	{
        		if (lcdData7ComboBox.SelectedIndex == 10)
        			count++;
        		if (lcdData6ComboBox.SelectedIndex == 10)
        			count++;
        		if (lcdData5ComboBox.SelectedIndex == 10)
        			count++;
        		if (lcdData4ComboBox.SelectedIndex == 10)
        			count++;
        		if (lcdRSComboBox.SelectedIndex == 10)
        			count++;
        		if (lcdRWComboBox.SelectedIndex == 10)
        			count++;
        		if (lcdEComboBox.SelectedIndex == 10)
        			count++;
        	}
        	if (count > 1)
        	{
        		clash[10] = true;
        		clash[0] = true;
        	}
        	
        	count = (pin11DigitalCheckBox.Checked ? 1 : 0);
        	if (pwm11CheckBox.Checked)
        		count++;
        	if (servo11CheckBox.Checked) 
        		count++;
        	if (interrupt11CheckBox.Checked) 
        	{
        		if (!pin11DigitalCheckBox.Checked || output11RadioButton.Checked)
        			count++;
        	}
        	if (motorVisible)
        	{
        		if (bridge1AComboBox.SelectedIndex == 11)
        			count++;
        		if (bridge1BComboBox.SelectedIndex == 11)
        			count++;
        		if (bridge2AComboBox.SelectedIndex == 11)
        			count++;
        		if (bridge2BComboBox.SelectedIndex == 11)
        			count++;
        	}
        	if (lcdVisible)
        	{
        		if (lcdData7ComboBox.SelectedIndex == 11)
        			count++;
        		if (lcdData6ComboBox.SelectedIndex == 11)
        			count++;
        		if (lcdData5ComboBox.SelectedIndex == 11)
        			count++;
        		if (lcdData4ComboBox.SelectedIndex == 11)
        			count++;
        		if (lcdRSComboBox.SelectedIndex == 11)
        			count++;
        		if (lcdRWComboBox.SelectedIndex == 11)
        			count++;
        		if (lcdEComboBox.SelectedIndex == 11)
        			count++;
        	}
        	if (count > 1)
        	{
        		clash[11] = true;
        		clash[0] = true;
        	}
        	
        	// Slot 12 is already false from the clearing loop, and no block counts pin 12, so its
        	// digital warning icon in update_digital never shows.
        	clash[12] = false;

			// The general warning follows slot 0, which is true when any of pins 1 to 11 has a
			// clash.
			clashPictureBox.Visible = clash[0];
			clashLabel.Visible = clash[0];
            
            // The per-section updates run only after clash is complete, because the digital,
            // analog and serial ones read it to place their icons.
            update_digital();
            update_analog();
            update_serial();
            update_pwm();
            update_timers();
            update_interrupts();
            update_motors();
            update_lcd();
		}
		
       
		
		/// <summary>
		/// Keeps each pin's direction controls consistent with its digital check box and shows the
		/// digital clash icons. Enabling the panel and clearing its radio buttons both follow the
		/// same check box, so a pin switched off loses both its input and output choice and cannot
		/// be edited until it is switched back on.
		/// </summary>
		private void update_digital()
		{
			io1Panel.Enabled = pin1DigitalCheckBox.Checked;
            // Both radio buttons are cleared, so a pin that is later turned back on starts with no
            // direction chosen.
            if (!pin1DigitalCheckBox.Checked) 
            	input1RadioButton.Checked = false;
			if (!pin1DigitalCheckBox.Checked) 
            	output1RadioButton.Checked = false;

			io2Panel.Enabled = pin2DigitalCheckBox.Checked;
            if (!pin2DigitalCheckBox.Checked) 
            	input2RadioButton.Checked = false;
			if (!pin2DigitalCheckBox.Checked) 
            	output2RadioButton.Checked = false;

			io3Panel.Enabled = pin3DigitalCheckBox.Checked;
            if (!pin3DigitalCheckBox.Checked) 
            	input3RadioButton.Checked = false;
			if (!pin3DigitalCheckBox.Checked) 
            	output3RadioButton.Checked = false;

			io4Panel.Enabled = pin4DigitalCheckBox.Checked;
            if (!pin4DigitalCheckBox.Checked) 
            	input4RadioButton.Checked = false;
			if (!pin4DigitalCheckBox.Checked) 
            	output4RadioButton.Checked = false;

			io5Panel.Enabled = pin5DigitalCheckBox.Checked;
            if (!pin5DigitalCheckBox.Checked) 
            	input5RadioButton.Checked = false;
			if (!pin5DigitalCheckBox.Checked) 
            	output5RadioButton.Checked = false;

			io6Panel.Enabled = pin6DigitalCheckBox.Checked;
            if (!pin6DigitalCheckBox.Checked) 
            	input6RadioButton.Checked = false;
			if (!pin6DigitalCheckBox.Checked) 
            	output6RadioButton.Checked = false;

			io7Panel.Enabled = pin7DigitalCheckBox.Checked;
            if (!pin7DigitalCheckBox.Checked) 
            	input7RadioButton.Checked = false;
			if (!pin7DigitalCheckBox.Checked) 
            	output7RadioButton.Checked = false;

			io8Panel.Enabled = pin8DigitalCheckBox.Checked;
            if (!pin8DigitalCheckBox.Checked) 
            	input8RadioButton.Checked = false;
			if (!pin8DigitalCheckBox.Checked) 
            	output8RadioButton.Checked = false;

			io9Panel.Enabled = pin9DigitalCheckBox.Checked;
            if (!pin9DigitalCheckBox.Checked) 
            	input9RadioButton.Checked = false;
			if (!pin9DigitalCheckBox.Checked) 
            	output9RadioButton.Checked = false;

			io10Panel.Enabled = pin10DigitalCheckBox.Checked;
            if (!pin10DigitalCheckBox.Checked) 
            	input10RadioButton.Checked = false;
			if (!pin10DigitalCheckBox.Checked) 
            	output10RadioButton.Checked = false;

			io11Panel.Enabled = pin11DigitalCheckBox.Checked;
            if (!pin11DigitalCheckBox.Checked) 
            	input11RadioButton.Checked = false;
			if (!pin11DigitalCheckBox.Checked) 
            	output11RadioButton.Checked = false;

			// Pin 12 is handled differently: turning it on forces input, and no output radio
			// button is touched, so this pin is handled as input only.
			io12Panel.Enabled = pin12DigitalCheckBox.Checked;
            if (!pin12DigitalCheckBox.Checked) 
            	input12RadioButton.Checked = false;
			if (pin12DigitalCheckBox.Checked) 
				input12RadioButton.Checked = true;
			
			// Weak pull-ups exist here for pins 3, 4, 5, 7 and 12 only. Each pull-up is unticked
			// first and then disabled whenever its pin is not a digital input, so a tick cannot
			// remain behind a greyed-out box.
			if (!pin3DigitalCheckBox.Checked || !input3RadioButton.Checked)
				weakPullup3CheckBox.Checked = false;
			weakPullup3CheckBox.Enabled = (pin3DigitalCheckBox.Checked && input3RadioButton.Checked);

			if (!pin4DigitalCheckBox.Checked || !input4RadioButton.Checked)
				weakPullup4CheckBox.Checked = false;
			weakPullup4CheckBox.Enabled = (pin4DigitalCheckBox.Checked && input4RadioButton.Checked);

			if (!pin5DigitalCheckBox.Checked || !input5RadioButton.Checked)
				weakPullup5CheckBox.Checked = false;
			weakPullup5CheckBox.Enabled = (pin5DigitalCheckBox.Checked && input5RadioButton.Checked);

			if (!pin7DigitalCheckBox.Checked || !input7RadioButton.Checked)
				weakPullup7CheckBox.Checked = false;
			weakPullup7CheckBox.Enabled = (pin7DigitalCheckBox.Checked && input7RadioButton.Checked);

			if (!pin12DigitalCheckBox.Checked || !input12RadioButton.Checked)
				weakPullup12CheckBox.Checked = false;
			// Pin 12's pull-up also stays disabled while Preferences.MasterClear is true, even
			// when the pin is a digital input.
			weakPullup12CheckBox.Enabled = (!Preferences.MasterClear && pin12DigitalCheckBox.Checked && input12RadioButton.Checked);
			
			// Each icon needs both the digital function ticked and the pin's clash slot set. A
			// clash on pin 1 therefore shows icons only beside the functions actually claimed on
			// that pin.
			pin1DigitalClashPictureBox.Visible = (pin1DigitalCheckBox.Checked && clash[1]);
			pin2DigitalClashPictureBox.Visible = (pin2DigitalCheckBox.Checked && clash[2]);
			pin3DigitalClashPictureBox.Visible = (pin3DigitalCheckBox.Checked && clash[3]);
			pin4DigitalClashPictureBox.Visible = (pin4DigitalCheckBox.Checked && clash[4]);
			pin5DigitalClashPictureBox.Visible = (pin5DigitalCheckBox.Checked && clash[5]);
			pin6DigitalClashPictureBox.Visible = (pin6DigitalCheckBox.Checked && clash[6]);
			pin7DigitalClashPictureBox.Visible = (pin7DigitalCheckBox.Checked && clash[7]);
			pin8DigitalClashPictureBox.Visible = (pin8DigitalCheckBox.Checked && clash[8]);
			pin9DigitalClashPictureBox.Visible = (pin9DigitalCheckBox.Checked && clash[9]);
			pin10DigitalClashPictureBox.Visible = (pin10DigitalCheckBox.Checked && clash[10]);
			pin11DigitalClashPictureBox.Visible = (pin11DigitalCheckBox.Checked && clash[11]);
			pin12DigitalClashPictureBox.Visible = (pin12DigitalCheckBox.Checked && clash[12]);
		}
		
		
		/// <summary>
		/// Shows a clash icon beside each analog check box, for the seven pins that have one, when
		/// that pin's clash slot is set.
		/// </summary>
		private void update_analog()
		{
			pin1AnalogClashPictureBox.Visible = (pin1AnalogCheckBox.Checked && clash[1]);
			pin2AnalogClashPictureBox.Visible = (pin2AnalogCheckBox.Checked && clash[2]);
			pin3AnalogClashPictureBox.Visible = (pin3AnalogCheckBox.Checked && clash[3]);
			pin5AnalogClashPictureBox.Visible = (pin5AnalogCheckBox.Checked && clash[5]);
			pin6AnalogClashPictureBox.Visible = (pin6AnalogCheckBox.Checked && clash[6]);
			pin8AnalogClashPictureBox.Visible = (pin8AnalogCheckBox.Checked && clash[8]);
			pin9AnalogClashPictureBox.Visible = (pin9AnalogCheckBox.Checked && clash[9]);
		}
        
        
        /// <summary>
        /// Enables the UART and SPI settings only while their check box is ticked, and flags each
        /// one when any pin it uses has a clash.
        /// </summary>
        private void update_serial()
        {
            uartBaudComboBox.Enabled = uartCheckBox.Checked;
            uartDataComboBox.Enabled = uartCheckBox.Checked;
            uartParityComboBox.Enabled = uartCheckBox.Checked;
            uartStopComboBox.Enabled = uartCheckBox.Checked;
            // UART is counted on pins 5 and 7 in update_all, so a clash on either pin marks it. A
            // clash there caused only by other functions, such as digital plus analog on pin 5,
            // still lights this icon while UART is ticked.
            uartClashPictureBox.Visible = (uartCheckBox.Checked && ((clash[5] || clash[7])));

            spiClockComboBox.Enabled = spiCheckBox.Checked;
            spiModeComboBox.Enabled = spiCheckBox.Checked;
			// SPI is counted on pins 3, 4 and 6 in update_all, the same three slots checked here.
			spiClashPictureBox.Visible = (spiCheckBox.Checked && ((clash[3] || clash[4] || clash[6])));
        }
    }
}
