/*
 * Lets the user set five compiler options that are held in Preferences. The constructor copies
 * each setting into its checkbox, and only okButton_Click writes them back. Cancel, or Escape
 * through CancelButton, closes the dialog without writing, so Preferences keeps its old values.
 * Both buttons carry a DialogResult, which closes the dialog when it is shown modally. The help
 * button together with helpProvider shows each checkbox's explanation when the user clicks it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace JellyBean
{
    /*
    For organisation at time of saving:
    SECTION 1: Windows Form Designer generated code
    SECTION 2: Constructors & Initalisation
    SECTION 3: Methods - General
    SECTION 4: Methods - Callbacks
     */

    public class CompilerOptionsDialog : System.Windows.Forms.Form
    {
        //SECTION 1: Windows Form Designer generated code
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.eightBitCheckBox = new System.Windows.Forms.CheckBox();
            this.unsignedCheckBox = new System.Windows.Forms.CheckBox();
            this.assemblerCheckBox = new System.Windows.Forms.CheckBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.timersInterruptsCheckBox = new System.Windows.Forms.CheckBox();
            this.dimCheckBox = new System.Windows.Forms.CheckBox();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.SuspendLayout();
            // 
            // eightBitCheckBox
            // 
            this.eightBitCheckBox.AutoSize = true;
            this.helpProvider.SetHelpString(this.eightBitCheckBox, "If checked then implicitly-defined variables (those which have no associated DIM " +
                    "statement) are 8-bit by default. If unchecked, they are 16-bit.");
            this.eightBitCheckBox.Location = new System.Drawing.Point(58, 28);
            this.eightBitCheckBox.Name = "eightBitCheckBox";
            this.helpProvider.SetShowHelp(this.eightBitCheckBox, true);
            this.eightBitCheckBox.Size = new System.Drawing.Size(140, 17);
            this.eightBitCheckBox.TabIndex = 0;
            this.eightBitCheckBox.Text = "Default to &8-bit variables";
            this.eightBitCheckBox.UseVisualStyleBackColor = true;
            // 
            // unsignedCheckBox
            // 
            this.unsignedCheckBox.AutoSize = true;
            this.helpProvider.SetHelpString(this.unsignedCheckBox, "If checked then implicitly-defined variables (those which have no associated DIM" +
                    " statement) are unsigned by default. If unchecked, they are signed.");
            this.unsignedCheckBox.Location = new System.Drawing.Point(58, 63);
            this.unsignedCheckBox.Name = "unsignedCheckBox";
            this.helpProvider.SetShowHelp(this.unsignedCheckBox, true);
            this.unsignedCheckBox.Size = new System.Drawing.Size(163, 17);
            this.unsignedCheckBox.TabIndex = 1;
            this.unsignedCheckBox.Text = "Default to &unsigned variables";
            this.unsignedCheckBox.UseVisualStyleBackColor = true;
            // 
            // assemblerCheckBox
            // 
            this.assemblerCheckBox.AutoSize = true;
            this.helpProvider.SetHelpString(this.assemblerCheckBox, "If checked, the compiler will generate assembly language that corresponds to a c" +
                    "ompiled BASIC program.");
            this.assemblerCheckBox.Location = new System.Drawing.Point(58, 168);
            this.assemblerCheckBox.Name = "assemblerCheckBox";
            this.helpProvider.SetShowHelp(this.assemblerCheckBox, true);
            this.assemblerCheckBox.Size = new System.Drawing.Size(110, 17);
            this.assemblerCheckBox.TabIndex = 4;
            this.assemblerCheckBox.Text = "Display &assembler";
            this.assemblerCheckBox.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(44, 217);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "&OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(151, 217);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // timersInterruptsCheckBox
            // 
            this.timersInterruptsCheckBox.AutoSize = true;
            this.helpProvider.SetHelpString(this.timersInterruptsCheckBox, "If checked, enables background processing. If you want to use timers or interrupt" +
                    "s in your program then this option must be enabled.");
            this.timersInterruptsCheckBox.Location = new System.Drawing.Point(58, 133);
            this.timersInterruptsCheckBox.Name = "timersInterruptsCheckBox";
            this.helpProvider.SetShowHelp(this.timersInterruptsCheckBox, true);
            this.timersInterruptsCheckBox.Size = new System.Drawing.Size(125, 17);
            this.timersInterruptsCheckBox.TabIndex = 3;
            this.timersInterruptsCheckBox.Text = "&Timers and Interrupts";
            this.timersInterruptsCheckBox.UseVisualStyleBackColor = true;
            // 
            // dimCheckBox
            // 
            this.dimCheckBox.AutoSize = true;
            this.helpProvider.SetHelpString(this.dimCheckBox, "If checked, requires that variables are defined before use. If unchecked then var" +
                    "iables are implicitly defined when first used.");
            this.dimCheckBox.Location = new System.Drawing.Point(58, 98);
            this.dimCheckBox.Name = "dimCheckBox";
            this.helpProvider.SetShowHelp(this.dimCheckBox, true);
            this.dimCheckBox.Size = new System.Drawing.Size(144, 17);
            this.dimCheckBox.TabIndex = 2;
            this.dimCheckBox.Text = "&DIM variables before use";
            this.dimCheckBox.UseVisualStyleBackColor = true;
            // 
            // CompilerOptionsDialog
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;            
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(271, 277);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Controls.Add(this.dimCheckBox);
            this.Controls.Add(this.timersInterruptsCheckBox);
            this.Controls.Add(this.eightBitCheckBox);
            this.Controls.Add(this.unsignedCheckBox);
            this.Controls.Add(this.assemblerCheckBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CompilerOptionsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Compiler Options";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.CheckBox eightBitCheckBox;
        private System.Windows.Forms.CheckBox unsignedCheckBox;
        private System.Windows.Forms.CheckBox dimCheckBox;
        private System.Windows.Forms.CheckBox timersInterruptsCheckBox;
        private System.Windows.Forms.CheckBox assemblerCheckBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.HelpProvider helpProvider;
        private System.ComponentModel.Container components;

        //SECTION 2: Constructors & Initalisation
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        public CompilerOptionsDialog()
        {
            // Must run first, because the lines after it set checkboxes that it creates.
            InitializeComponent();

            eightBitCheckBox.Checked = Preferences.EightBitVariables;
            unsignedCheckBox.Checked = Preferences.UnsignedVariables;
            dimCheckBox.Checked = Preferences.DimVariables;
            timersInterruptsCheckBox.Checked = Preferences.TimersInterrupts;
            assemblerCheckBox.Checked = Preferences.DisplayAssembler;
        }

        //SECTION 4: Methods - Callback

        private void okButton_Click(object sender, EventArgs e)
        {
            // Runs as the dialog closes with OK; pressing Enter triggers it too, through
            // AcceptButton.
            Preferences.EightBitVariables = eightBitCheckBox.Checked;
            Preferences.UnsignedVariables = unsignedCheckBox.Checked;
            Preferences.DimVariables = dimCheckBox.Checked;
            Preferences.TimersInterrupts = timersInterruptsCheckBox.Checked;
            Preferences.DisplayAssembler = assemblerCheckBox.Checked;
        }
    }
}
