/*
 * Shows text in a read-only, monospaced RichTextBox inside an MDI parent window. The constructor
 * sets MdiParent first, because InitialiseBody casts it to Form1 and takes the context menu from
 * it. It then creates the controls and applies the font and tab stops. Activation, deactivation
 * and selection changes all call the parent's update_menus_toolstrip. The window is maximised when
 * it is wider or taller than the parent's client area.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.ComponentModel;
using System.Windows.Forms;

namespace JellyBean
{
	public class Assembler : System.Windows.Forms.Form
    {
		private Form1 parent;
		public System.Windows.Forms.RichTextBox richTextBox;
        public int char_width;
		private System.ComponentModel.Container components;

		public Assembler(System.Windows.Forms.Form parent)
		{
			//
			// Required for Windows Form Designer support
			//
			this.MdiParent = parent;
			// InitialiseBody must follow InitializeComponent, which creates richTextBox.
			InitializeComponent();
			InitialiseBody();

			// Ensure the new window fits
			if(parent.ClientSize.Width < this.Size.Width || parent.ClientSize.Height < this.Size.Height)
				this.WindowState = FormWindowState.Maximized;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitialiseBody()
		{
			// Throws InvalidCastException when the parent passed to the constructor is not a
			// Form1.
			parent = (Form1)this.MdiParent;
			
            this.richTextBox.AllowDrop = false;
            this.richTextBox.EnableAutoDragDrop = false;
            this.richTextBox.AutoWordSelection = false;
            this.richTextBox.WordWrap = false;
            // With drag and drop off and the box read-only, the user cannot change the text; only
            // code can set it.
            this.richTextBox.ReadOnly = true;

			InitialiseFontTabs();

			this.richTextBox.ContextMenuStrip = parent.getContextMenuStrip();
		}

		// Font vars
        public void InitialiseFontTabs()
        {
            int i;
            int[] tabs;
			Font font = new Font(new FontFamily (GenericFontFamilies.Monospace), Preferences.FontSize, FontStyle.Regular);

            richTextBox.Font = font;

            // Subtracting the width of "m" from that of "mm" gives one character's advance and
            // cancels anything the measurement adds once per string. For example, 17 - 9 gives a
            // char_width of 8.
            int width_of_m = TextRenderer.MeasureText("m", font, new Size(), TextFormatFlags.NoPadding).Width;
            char_width = TextRenderer.MeasureText("mm", font, new Size(), TextFormatFlags.NoPadding).Width - width_of_m;
            tabs = new int[32];
            for (i = 0; i < 32; i++)
            {
                // Stop i lies (i + 1) tab widths from the left margin. With char_width 8 and
                // Preferences.Tabs 4, the stops fall at 32, 64, ... up to 1024 pixels.
                tabs[i] = char_width * Preferences.Tabs * (i + 1);
            }
            richTextBox.SelectionTabs = tabs;
        }

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Assembler));
			this.richTextBox = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// richTextBox
			// 
			this.richTextBox.DetectUrls = false;
			this.richTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBox.Location = new System.Drawing.Point(0, 0);
			this.richTextBox.Name = "richTextBox";
			this.richTextBox.Size = new System.Drawing.Size(792, 566);
			this.richTextBox.TabIndex = 0;
			this.richTextBox.Text = "";
			this.richTextBox.SelectionChanged += new System.EventHandler(this.richTextBox_SelectionChanged);
			// 
			// Assembler
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.richTextBox);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Assembler";
            this.ShowInTaskbar = false;
			this.Text = "Assembler";
			this.Deactivate += new System.EventHandler(this.Assembler_Deactivate);
			this.Activated += new System.EventHandler(this.Assembler_Activated);
			this.ResumeLayout(false);
		}

        private void Assembler_Activated(object sender, EventArgs e)
        {
            // The window's activation state and selection both reach the parent through this one
            // call.
            parent.update_menus_toolstrip();
        }

        private void Assembler_Deactivate(object sender, EventArgs e)
        {
            parent.update_menus_toolstrip();
        }

        private void richTextBox_SelectionChanged(object sender, System.EventArgs e)
        {
            parent.update_menus_toolstrip();
        }
	}
}
