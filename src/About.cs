/*
 * Shows a fixed-size About dialog with a logo, the version, credits and a web link. The
 * constructor builds the controls and fills in the version from the running assembly. Enter, Esc
 * and the OK button all close it with DialogResult.OK, because OkButton is both the accept and the
 * cancel button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace JellyBean {
  public class About : System.Windows.Forms.Form {
    private System.Windows.Forms.PictureBox logoPictureBox;
    private System.Windows.Forms.Label versionLabel;
    private System.Windows.Forms.Label authorLabel;
    private System.Windows.Forms.Label copyrightLabel;
    private System.Windows.Forms.LinkLabel wwwLinkLabel;
    private System.Windows.Forms.Button OkButton;
    private System.ComponentModel.Container components = null;

    public About() {
      //
      // Required for Windows Form Designer support
      //
      try {
        this.InitializeComponent();

        //Display version number
        Version ver = Assembly.GetExecutingAssembly().GetName().Version;
        versionLabel.Text = "Version " + ver.Major + "." + ver.Minor;

      }
      catch {
        // If setup throws, the partly built form is disposed before the exception is rethrown to
        // the caller.
        base.Dispose(true);
        throw;
      }
    }

    private void DisposeComponents() {
      if (components != null) {
        components.Dispose();
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      try {
        // components is disposed only when disposing is true, which means an explicit Dispose call
        // rather than finalization.
        if (disposing) {
          this.DisposeComponents();
        }
      }
      finally {
        base.Dispose(disposing);
      }
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
      this.OkButton = new System.Windows.Forms.Button();
      this.copyrightLabel = new System.Windows.Forms.Label();
      this.authorLabel = new System.Windows.Forms.Label();
      this.wwwLinkLabel = new System.Windows.Forms.LinkLabel();
      this.logoPictureBox = new System.Windows.Forms.PictureBox();
      this.versionLabel = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
      this.SuspendLayout();
      // 
      // OkButton
      // 
      this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.OkButton.Location = new System.Drawing.Point(109, 265);
      this.OkButton.Name = "OkButton";
      this.OkButton.Size = new System.Drawing.Size(75, 23);
      this.OkButton.TabIndex = 4;
      this.OkButton.Text = "&OK";
      this.OkButton.UseVisualStyleBackColor = true;
      // 
      // copyrightLabel
      // 
      this.copyrightLabel.AutoSize = true;
      this.copyrightLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.copyrightLabel.Location = new System.Drawing.Point(61, 198);
      this.copyrightLabel.Name = "copyrightLabel";
      this.copyrightLabel.Size = new System.Drawing.Size(171, 13);
      this.copyrightLabel.TabIndex = 2;
      this.copyrightLabel.Text = "Copyright (c) Sample Gadgets Ltd. 2010-11";
      // 
      // authorLabel
      // 
      this.authorLabel.AutoSize = true;
      this.authorLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.authorLabel.Location = new System.Drawing.Point(81, 174);
      this.authorLabel.Name = "authorLabel";
      this.authorLabel.Size = new System.Drawing.Size(131, 13);
      this.authorLabel.TabIndex = 1;
      this.authorLabel.Text = "Written by Alex Sample";
      // 
      // wwwLinkLabel
      // 
      this.wwwLinkLabel.AutoSize = true;
      this.wwwLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.wwwLinkLabel.Location = new System.Drawing.Point(89, 226);
      this.wwwLinkLabel.Name = "wwwLinkLabel";
      this.wwwLinkLabel.Size = new System.Drawing.Size(114, 15);
      this.wwwLinkLabel.TabIndex = 3;
      this.wwwLinkLabel.TabStop = true;
      this.wwwLinkLabel.Text = "www.samplegadgets.example";
      this.wwwLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.wwwLinkLabel_LinkClicked);
      // 
      // logoPictureBox
      // 
      this.logoPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("logoPictureBox.Image")));
      this.logoPictureBox.Location = new System.Drawing.Point(82, 3);
      this.logoPictureBox.Name = "logoPictureBox";
      this.logoPictureBox.Size = new System.Drawing.Size(128, 128);
      this.logoPictureBox.TabIndex = 5;
      this.logoPictureBox.TabStop = false;
      // 
      // versionLabel
      // 
      this.versionLabel.AutoSize = true;
      this.versionLabel.Location = new System.Drawing.Point(116, 152);
      this.versionLabel.Name = "versionLabel";
      this.versionLabel.Size = new System.Drawing.Size(45, 13);
      this.versionLabel.TabIndex = 0;
      this.versionLabel.Text = "Version ";
      //
      // About
      //
      this.AcceptButton = this.OkButton;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.CancelButton = this.OkButton;
      this.ClientSize = new System.Drawing.Size(292, 311);
      this.Controls.Add(this.versionLabel);
      this.Controls.Add(this.logoPictureBox);
      this.Controls.Add(this.wwwLinkLabel);
      this.Controls.Add(this.authorLabel);
      this.Controls.Add(this.copyrightLabel);
      this.Controls.Add(this.OkButton);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "About";
      this.ShowInTaskbar = false;
      this.Text = "About JellyBean";
      ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    private void wwwLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
      try {
        Help.ShowHelp(this, "http://www.samplegadgets.example");
      }
      catch (Exception) {
      }
    }
  }
}
