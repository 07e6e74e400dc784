using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JellyBean;
using Xunit;

namespace JellyBean.Tests
{
	/// <summary>
	/// The I/O Wizard as Tools > I/O Wizard... runs it: Form1.io_wizard shows it modally and its
	/// Build writes the program into a new BASIC window. Controls are clicked as a user would.
	/// </summary>
	[Collection("ui")]
	public class WizardTests
	{
		private static T control<T>(Wizard wizard, string name)
		{
			return Ui.Field<T>(wizard, name);
		}

		/// <summary>
		/// Clicks the named control as the mouse would: a check box toggles, a radio button is
		/// checked, and the wizard's Click handler runs.
		/// </summary>
		private static void click(Wizard wizard, string name)
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control<Control>(wizard, name), new object[] { EventArgs.Empty });
		}

		/// <summary>
		/// A new wizard after Reset All, since the wizard keeps its settings in static fields.
		/// </summary>
		private static Wizard new_wizard()
		{
			Wizard wizard = new Wizard();
			click(wizard, "resetAllButton");
			return wizard;
		}

		private static bool[] clash()
		{
			return Ui.Field<bool[]>(typeof(Wizard), "clash");
		}

		private static int basic_windows()
		{
			return Ui.Run(() => Ui.Form.MdiChildren.OfType<BASIC>().Count());
		}

		/// <summary>
		/// Runs io_wizard as the menu item does and presses Build once the wizard is shown. When a
		/// build check keeps the wizard open, Cancel is pressed and stayedOpen is true. Returns the
		/// new BASIC window or null; message is the first "I/O Wizard" message box's text.
		/// </summary>
		private static BASIC build(Wizard wizard, out string message, out bool stayedOpen)
		{
			return Ui.Press(wizard, "buildButton", () => Ui.Form.io_wizard(wizard), "I/O Wizard", out message, out stayedOpen);
		}

		[Fact]
		public void BuildWritesTheSettingsIntoANewBasicWindow()
		{
			Wizard wizard = Ui.Run(() =>
			{
				Wizard w = new_wizard();
				click(w, "pin1DigitalCheckBox");
				click(w, "output1RadioButton");
				click(w, "pin2AnalogCheckBox");
				click(w, "servo9CheckBox");
				return w;
			});
			string message;
			bool stayedOpen;
			BASIC basic = build(wizard, out message, out stayedOpen);
			Assert.Null(message);
			Assert.NotNull(basic);
			string text = Ui.Run(() =>
			{
				string result = basic.richTextBox.Text;
				basic.richTextBox.Modified = false;
				basic.Close();
				return result;
			});
			Assert.StartsWith("'****", text);
			Assert.Contains("\n\tOUTPUT pin1       \t\t' pin1: digital output\n", text);
			Assert.Contains("\n\tANALOG pin2,0\t\t' pin2: analog input, Vref = Vdd (5V)\n", text);
			Assert.Contains("' motors\n'----------------------------------------------------------------------------\n\n\tSERVO pin9,on\n\n", text);
			Assert.DoesNotContain("pin2: digital", text);
			Assert.Contains("\tEND", text);
		}

		[Fact]
		public void MotorsWithoutTheirPinsKeepTheWizardOpenAndBuildNothing()
		{
			Wizard wizard = Ui.Run(() =>
			{
				Wizard w = new_wizard();
				click(w, "dcMotorsRadioButton");
				control<ComboBox>(w, "bridge1AComboBox").SelectedIndex = 1;
				return w;
			});
			int windows = basic_windows();
			string message;
			bool stayedOpen;
			BASIC basic = build(wizard, out message, out stayedOpen);
			Assert.Equal("You must specify pins for the first two motor controls.", message);
			Assert.Null(basic);
			Assert.Equal(windows, basic_windows());
			Assert.True(stayedOpen, "the wizard closed after a failed build check");
		}

		[Fact]
		public void TwoFeaturesOnOnePinClash()
		{
			Wizard wizard = Ui.Run(() =>
			{
				Wizard w = new_wizard();
				// An interrupt on a digital input shares the pin; on an output it clashes.
				click(w, "pin9DigitalCheckBox");
				click(w, "interrupt9CheckBox");
				Assert.False(clash()[0]);
				click(w, "output9RadioButton");
				Assert.True(clash()[9]);
				Assert.True(clash()[0]);
				Assert.False(clash()[2]);
				click(w, "interrupt9CheckBox");
				Assert.False(clash()[0]);
				click(w, "servo9CheckBox");
				Assert.True(clash()[9]);
				Assert.True(clash()[0]);
				return w;
			});
			string message;
			bool stayedOpen;
			BASIC basic = build(wizard, out message, out stayedOpen);
			// The warning's box closed from its title bar answers Cancel: back to the wizard.
			Assert.Equal("Pin usage clash! Build anyway?", message);
			Assert.Null(basic);
			Assert.True(stayedOpen, "the wizard closed after Cancel to the clash warning");
		}
	}
}
