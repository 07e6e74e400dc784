/*
 * Runs a settings dialog plus a static background engine for two device-linked tasks: polling a
 * web page and sending emails. The init methods load Preferences into text boxes and into
 * LinkedUpDown lists of eight slots each. The set methods check those values and write them back,
 * and the reset methods blank the controls without saving anything. Server is called from outside
 * and drives do_web and do_email. do_web starts an asynchronous download whose callback writes the
 * first matching expression result to DevicePort; do_email reads a newline-ended line from
 * DevicePort, matches it against eight command patterns and sends the matching email
 * asynchronously. All engine state is static, so it outlives any one dialog, and both paths append
 * to the shared activityLog that the Log tab shows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace JellyBean
{
	public class Internet : Form
	{
		private static Form1 parent;
		/// <summary>
		/// Counts calls to do_web since the last download started; do_web sets it back to 0 each
		/// time it starts a download.
		/// </summary>
		private static int webTimer = 0;
		/// <summary>
		/// True from a successful DownloadStringAsync start until DownloadStringCallback runs;
		/// while it is set, do_web starts no new download.
		/// </summary>
		private static bool webBusy = false;
		/// <summary>
		/// Created on first use and reused by every later poll; the completed handler is attached
		/// only at creation, so it is attached once.
		/// </summary>
		private static WebClient webClient = null;
		/// <summary>
		/// Counts do_email calls while the limit option is on; set back to 0 whenever a complete
		/// command line has been received.
		/// </summary>
		private static int emailTimer = 0;
		/// <summary>
		/// True while an SmtpClient.SendAsync is in flight; do_email reads no device bytes until
		/// SendCompletedCallback clears it.
		/// </summary>
		private static bool emailBusy = false;
		/// <summary>
		/// Created on first send and reused; Host, Port and Credentials are set again before every
		/// send, so changed Preferences take effect without rebuilding it.
		/// </summary>
		private static SmtpClient emailClient = null;
		/// <summary>
		/// Accumulates characters read from DevicePort across calls until a newline arrives, so a
		/// line split over several calls is joined before it is matched.
		/// </summary>
		private static string emailCommand = "";
		/// <summary>
		/// Shared by every dialog instance and by the static callbacks; the first constructed
		/// dialog creates it, and later dialogs keep its earlier entries.
		/// </summary>
		private static StringBuilder activityLog = null;
		/// <summary>
		/// The mail currently being sent; SendCompletedCallback reads its To, Subject and Body for
		/// the log and then disposes it.
		/// </summary>
		private static System.Net.Mail.MailMessage message;
		private IContainer components;
		/// <summary>
		/// When true, Server skips both tasks, so neither timer advances while it is set.
		/// </summary>
		public static bool serverPaused = false;
		// Set by a failed check in set_all: OK and Build then leave the dialog open.
		private bool keepOpen = false;
		private TabControl internetTabControl;
		private TabPage webTabPage;
		private WebBrowser webBrowser;
		private TextBox urlTextBox;
		private LinkLabel expressionLinkLabel;
		private RichTextBox htmlRichTextBox;
		private Button goButton;
		private TabPage twitterTabPage;
		private TabPage emailTabPage;
		private Button buildButton;
		private Button cancelButton;
		private Button okButton;
		private Label addressLabel;
		private CheckBox sourceCheckBox;
		private Label pollLabel;
		private TextBox pollTextBox;
		private Button evaluateButton;
		private Button resetAllButton;
		private TabPage introTabPage;
		private Label resultLabel;
		private LinkedUpDown resultLinkedUpDown;
		private LinkedUpDown expressionLinkedUpDown;
		private Button serverButton;
		private GroupBox introGroupBox;
		private RichTextBox introRichTextBox;
		private LinkedUpDown emailBodyLinkedUpDown;
		private LinkedUpDown emailSubjectLinkedUpDown;
		private LinkedUpDown emailToLinkedUpDown;
		private LinkedUpDown emailCommandLinkedUpDown;
		private Label emailBodyLabel;
		private Label emailSubjectLabel;
		private Label emailToLabel;
		private Label emailCommandLabel;
		private TextBox emailFromTextBox;
		private Label emailFromLabel;
		private Label emailPortLabel;
		private TextBox emailPortTextBox;
		private TextBox emailHostTextBox;
		private Label emailHostLabel;
		private CheckBox emailLimitCheckBox;
		private Label emailMinutesLabel;
		private TextBox emailMinutesTextBox;
		private TabPage logTabPage;
		private RichTextBox logRichTextBox;
		private Button clearLogButton;
		private Label logLabel;
		private TextBox emailUsernameTextBox;
		private TextBox emailPasswordTextBox;
		private Label emailPasswordLabel;
		private Label emailUsernameLabel;
		
		/// <summary>
		/// Builds the dialog, adds the six LinkedUpDown controls by hand, then fills every control
		/// from Preferences through init_all.
		/// </summary>
		public Internet(Form1 parent)
		{
			try
			{
				Internet.parent = parent;
				
				// Must run first: the tab pages the code below adds controls to are created inside
				// it.
				InitializeComponent();
				
				// Place controls on a parent control so we can build different scroll lists
				LinkedUpDown expressionUpDown = new LinkedUpDown("<Enter a regular expression here>");
				LinkedUpDown resultUpDown = new LinkedUpDown("<Enter command string to send here>");
				// Layout stays suspended until ResumeLayout(true) at the end, so the hand-added
				// controls are positioned and scaled before any layout pass.
				this.SuspendLayout();
				
				// WebScraping
				
				this.expressionLinkedUpDown = expressionUpDown;
				this.resultLinkedUpDown = resultUpDown;
				// The two web controls point at each other through next, forming a closed ring of
				// two.
				this.expressionLinkedUpDown.next = resultUpDown;
				this.resultLinkedUpDown.next = expressionUpDown;
				
				this.webTabPage.Controls.Add(this.expressionLinkedUpDown);
				this.webTabPage.Controls.Add(this.resultLinkedUpDown);
				
				this.expressionLinkedUpDown.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.expressionLinkedUpDown.Location = new System.Drawing.Point(88, 394);
				this.expressionLinkedUpDown.Name = "expressionLinkedUpDown";
				this.expressionLinkedUpDown.Size = new System.Drawing.Size(606, 22);
				this.expressionLinkedUpDown.TabIndex = 5;
				
				this.resultLinkedUpDown.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.resultLinkedUpDown.Location = new System.Drawing.Point(67, 428);
				this.resultLinkedUpDown.Name = "resultLinkedUpDown";
				this.resultLinkedUpDown.Size = new System.Drawing.Size(310, 22);
				this.resultLinkedUpDown.TabIndex = 7;
				
				// Email
				LinkedUpDown emailToUpDown = new LinkedUpDown("<Enter the email destination address here>");
				LinkedUpDown emailSubjectUpDown = new LinkedUpDown("<Enter the email subject line here>");
				LinkedUpDown emailBodyUpDown = new LinkedUpDown("<Enter the body of the email here (\\n = newline)>");
				LinkedUpDown emailCommandUpDown = new LinkedUpDown("<Enter the associated command string from JellyBean here>");
				
				this.emailToLinkedUpDown = emailToUpDown;
				this.emailSubjectLinkedUpDown = emailSubjectUpDown;
				this.emailBodyLinkedUpDown = emailBodyUpDown;
				this.emailCommandLinkedUpDown = emailCommandUpDown;
				// The email controls form a closed ring of four through next: To, Subject, Body,
				// Command, then back to To.
				this.emailToLinkedUpDown.next = emailSubjectUpDown;
				this.emailSubjectLinkedUpDown.next = emailBodyUpDown;
				this.emailBodyLinkedUpDown.next = emailCommandUpDown;
				this.emailCommandLinkedUpDown.next = emailToUpDown;
				
				this.emailTabPage.Controls.Add(this.emailToLinkedUpDown);
				this.emailTabPage.Controls.Add(this.emailSubjectLinkedUpDown);
				this.emailTabPage.Controls.Add(this.emailBodyLinkedUpDown);
				this.emailTabPage.Controls.Add(this.emailCommandLinkedUpDown);
				
				this.emailToLinkedUpDown.Location = new System.Drawing.Point(92, 193);
				this.emailToLinkedUpDown.Name = "emailToLinkedUpDown";
				this.emailToLinkedUpDown.Size = new System.Drawing.Size(500, 20);
				this.emailToLinkedUpDown.TabIndex = 11;
				
				this.emailSubjectLinkedUpDown.Location = new System.Drawing.Point(92, 233);
				this.emailSubjectLinkedUpDown.Name = "emailSubjectLinkedUpDown";
				this.emailSubjectLinkedUpDown.Size = new System.Drawing.Size(500, 20);
				this.emailSubjectLinkedUpDown.TabIndex = 13;
				
				this.emailBodyLinkedUpDown.Location = new System.Drawing.Point(92, 273);
				this.emailBodyLinkedUpDown.Name = "emailBodyLinkedUpDown";
				this.emailBodyLinkedUpDown.Size = new System.Drawing.Size(500, 20);
				this.emailBodyLinkedUpDown.TabIndex = 15;
				
				this.emailCommandLinkedUpDown.Location = new System.Drawing.Point(92, 313);
				this.emailCommandLinkedUpDown.Name = "emailCommandLinkedUpDown";
				this.emailCommandLinkedUpDown.Size = new System.Drawing.Size(500, 20);
				this.emailCommandLinkedUpDown.TabIndex = 17;
				
				// InitializeComponent scaled the designed controls to the font in use; these were
				// added after it, so they get the same scale.
				SizeF scale = new SizeF(CurrentAutoScaleDimensions.Width / 6F, CurrentAutoScaleDimensions.Height / 13F);
				// With the designed font, CurrentAutoScaleDimensions is 6 by 13, which gives a
				// scale of 1 by 1. A font measuring 7 by 15 would give about 1.167 by 1.154, and
				// that would widen a 500-pixel box to about 583.
				foreach (Control control in new Control[] { expressionUpDown, resultUpDown, emailToUpDown, emailSubjectUpDown, emailBodyUpDown, emailCommandUpDown })
					control.Scale(scale);
				
				// Shared
				init_all();
				
				// Only the first dialog creates the log; later dialogs append to the same builder.
				if (activityLog == null)
				{
					activityLog = new StringBuilder();
				}
				
				this.ResumeLayout(true);
			}
			catch
			{
				// A failure anywhere above disposes the half-built form, including its browser,
				// before the exception is passed on.
				Dispose(true);
				throw;
			}
		}
		
		/// <summary>
		/// Disposes the browser and designer components, then the base form. The base call sits in
		/// finally, so it still runs if either of those throws. The static web and mail clients are
		/// left alive for Server.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (webBrowser != null)
					{
						webBrowser.Dispose();
					}
					
					if (components != null)
					{
						components.Dispose();
					}
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
		
		/// <summary>
		/// Designer layout. webBrowser and htmlRichTextBox share the same location and size, so the
		/// source check box only toggles which one is visible. The Twitter tab has no controls. The
		/// port defaults to 25, the minutes to 10 and the limit box to checked, the same values
		/// reset_email restores. Cancel carries DialogResult.Cancel and is the form's CancelButton,
		/// so Escape closes the dialog; OK and Build set their results in code.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Internet));
			this.internetTabControl = new System.Windows.Forms.TabControl();
			this.introTabPage = new System.Windows.Forms.TabPage();
			this.serverButton = new System.Windows.Forms.Button();
			this.introGroupBox = new System.Windows.Forms.GroupBox();
			this.introRichTextBox = new System.Windows.Forms.RichTextBox();
			this.webTabPage = new System.Windows.Forms.TabPage();
			this.resultLabel = new System.Windows.Forms.Label();
			this.pollTextBox = new System.Windows.Forms.TextBox();
			this.pollLabel = new System.Windows.Forms.Label();
			this.evaluateButton = new System.Windows.Forms.Button();
			this.webBrowser = new System.Windows.Forms.WebBrowser();
			this.urlTextBox = new System.Windows.Forms.TextBox();
			this.addressLabel = new System.Windows.Forms.Label();
			this.htmlRichTextBox = new System.Windows.Forms.RichTextBox();
			this.goButton = new System.Windows.Forms.Button();
			this.expressionLinkLabel = new System.Windows.Forms.LinkLabel();
			this.sourceCheckBox = new System.Windows.Forms.CheckBox();
			this.twitterTabPage = new System.Windows.Forms.TabPage();
			this.emailTabPage = new System.Windows.Forms.TabPage();
			this.emailUsernameTextBox = new System.Windows.Forms.TextBox();
			this.emailPasswordTextBox = new System.Windows.Forms.TextBox();
			this.emailPasswordLabel = new System.Windows.Forms.Label();
			this.emailUsernameLabel = new System.Windows.Forms.Label();
			this.emailMinutesTextBox = new System.Windows.Forms.TextBox();
			this.emailSubjectLabel = new System.Windows.Forms.Label();
			this.emailFromTextBox = new System.Windows.Forms.TextBox();
			this.emailPortTextBox = new System.Windows.Forms.TextBox();
			this.emailHostTextBox = new System.Windows.Forms.TextBox();
			this.emailBodyLabel = new System.Windows.Forms.Label();
			this.emailToLabel = new System.Windows.Forms.Label();
			this.emailCommandLabel = new System.Windows.Forms.Label();
			this.emailFromLabel = new System.Windows.Forms.Label();
			this.emailHostLabel = new System.Windows.Forms.Label();
			this.emailPortLabel = new System.Windows.Forms.Label();
			this.emailLimitCheckBox = new System.Windows.Forms.CheckBox();
			this.emailMinutesLabel = new System.Windows.Forms.Label();
			this.logTabPage = new System.Windows.Forms.TabPage();
			this.clearLogButton = new System.Windows.Forms.Button();
			this.logLabel = new System.Windows.Forms.Label();
			this.logRichTextBox = new System.Windows.Forms.RichTextBox();
			this.buildButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.resetAllButton = new System.Windows.Forms.Button();
			this.internetTabControl.SuspendLayout();
			this.introTabPage.SuspendLayout();
			this.introGroupBox.SuspendLayout();
			this.webTabPage.SuspendLayout();
			this.emailTabPage.SuspendLayout();
			this.logTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// internetTabControl
			// 
			this.internetTabControl.Controls.Add(this.introTabPage);
			this.internetTabControl.Controls.Add(this.webTabPage);
			this.internetTabControl.Controls.Add(this.twitterTabPage);
			this.internetTabControl.Controls.Add(this.emailTabPage);
			this.internetTabControl.Controls.Add(this.logTabPage);
			this.internetTabControl.HotTrack = true;
			this.internetTabControl.Location = new System.Drawing.Point(25, 23);
			this.internetTabControl.Name = "internetTabControl";
			this.internetTabControl.SelectedIndex = 0;
			this.internetTabControl.ShowToolTips = true;
			this.internetTabControl.Size = new System.Drawing.Size(734, 493);
			this.internetTabControl.TabIndex = 0;
			// 
			// introTabPage
			// 
			this.introTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
			this.introTabPage.Controls.Add(this.serverButton);
			this.introTabPage.Controls.Add(this.introGroupBox);
			this.introTabPage.Location = new System.Drawing.Point(4, 22);
			this.introTabPage.Name = "introTabPage";
			this.introTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.introTabPage.Size = new System.Drawing.Size(726, 467);
			this.introTabPage.TabIndex = 4;
			this.introTabPage.Text = "Intro";
			// 
			// introGroupBox
			// 
			this.introGroupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
			this.introGroupBox.Controls.Add(this.introRichTextBox);
			this.introGroupBox.Location = new System.Drawing.Point(20, 15);
			this.introGroupBox.Name = "introGroupBox";
			this.introGroupBox.Size = new System.Drawing.Size(686, 378);
			this.introGroupBox.TabIndex = 0;
			this.introGroupBox.TabStop = false;
			this.introGroupBox.Text = "Introduction";
			// 
			// introRichTextBox
			// 
			this.introRichTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
			this.introRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.introRichTextBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.introRichTextBox.Location = new System.Drawing.Point(9, 22);
			this.introRichTextBox.Name = "introRichTextBox";
			this.introRichTextBox.ReadOnly = true;
			this.introRichTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
			this.introRichTextBox.ShortcutsEnabled = false;
			this.introRichTextBox.Size = new System.Drawing.Size(668, 339);
			this.introRichTextBox.TabIndex = 0;
			this.introRichTextBox.Text = resources.GetString("introRichTextBox.Text");
			this.introRichTextBox.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.introRichTextBox_LinkClicked);
			// 
			// webTabPage
			// 
			this.webTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
			this.webTabPage.Controls.Add(this.resultLabel);
			this.webTabPage.Controls.Add(this.pollTextBox);
			this.webTabPage.Controls.Add(this.pollLabel);
			this.webTabPage.Controls.Add(this.evaluateButton);
			this.webTabPage.Controls.Add(this.webBrowser);
			this.webTabPage.Controls.Add(this.urlTextBox);
			this.webTabPage.Controls.Add(this.addressLabel);
			this.webTabPage.Controls.Add(this.htmlRichTextBox);
			this.webTabPage.Controls.Add(this.goButton);
			this.webTabPage.Controls.Add(this.expressionLinkLabel);
			this.webTabPage.Controls.Add(this.sourceCheckBox);
			this.webTabPage.Location = new System.Drawing.Point(4, 22);
			this.webTabPage.Name = "webTabPage";
			this.webTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.webTabPage.Size = new System.Drawing.Size(726, 467);
			this.webTabPage.TabIndex = 0;
			this.webTabPage.Text = "Web Scraping";
			// 
			// resultLabel
			// 
			this.resultLabel.AutoSize = true;
			this.resultLabel.Location = new System.Drawing.Point(25, 432);
			this.resultLabel.Name = "resultLabel";
			this.resultLabel.Size = new System.Drawing.Size(40, 13);
			this.resultLabel.TabIndex = 6;
			this.resultLabel.Text = "Result:";
			// 
			// pollTextBox
			// 
			this.pollTextBox.Location = new System.Drawing.Point(475, 430);
			this.pollTextBox.Name = "pollTextBox";
			this.pollTextBox.Size = new System.Drawing.Size(45, 20);
			this.pollTextBox.TabIndex = 9;
			// 
			// pollLabel
			// 
			this.pollLabel.AutoSize = true;
			this.pollLabel.Location = new System.Drawing.Point(385, 433);
			this.pollLabel.Name = "pollLabel";
			this.pollLabel.Size = new System.Drawing.Size(90, 13);
			this.pollLabel.TabIndex = 8;
			this.pollLabel.Text = "Poll period (secs):";
			// 
			// evaluateButton
			// 
			this.evaluateButton.Location = new System.Drawing.Point(621, 428);
			this.evaluateButton.Name = "evaluateButton";
			this.evaluateButton.Size = new System.Drawing.Size(75, 23);
			this.evaluateButton.TabIndex = 11;
			this.evaluateButton.Text = "&Evaluate";
			this.evaluateButton.UseVisualStyleBackColor = true;
			this.evaluateButton.Click += new System.EventHandler(this.evaluateButton_Click);
			// 
			// webBrowser
			// 
			this.webBrowser.AllowWebBrowserDrop = false;
			this.webBrowser.Location = new System.Drawing.Point(30, 52);
			this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser.Name = "webBrowser";
			this.webBrowser.ScriptErrorsSuppressed = true;
			this.webBrowser.Size = new System.Drawing.Size(667, 325);
			this.webBrowser.TabIndex = 3;
			this.webBrowser.ProgressChanged += new System.Windows.Forms.WebBrowserProgressChangedEventHandler(this.webBrowser_ProgressChanged);
			this.webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
			this.webBrowser.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowser_Navigated);
			// 
			// urlTextBox
			// 
			this.urlTextBox.Location = new System.Drawing.Point(75, 17);
			this.urlTextBox.Name = "urlTextBox";
			this.urlTextBox.Size = new System.Drawing.Size(562, 20);
			this.urlTextBox.TabIndex = 1;
			this.urlTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.urlTextBox_KeyDown);
			this.urlTextBox.Enter += new System.EventHandler(this.urlTextBox_Enter);
			// 
			// addressLabel
			// 
			this.addressLabel.AutoSize = true;
			this.addressLabel.Location = new System.Drawing.Point(27, 20);
			this.addressLabel.Name = "addressLabel";
			this.addressLabel.Size = new System.Drawing.Size(48, 13);
			this.addressLabel.TabIndex = 0;
			this.addressLabel.Text = "Address:";
			// 
			// htmlRichTextBox
			// 
			this.htmlRichTextBox.DetectUrls = false;
			this.htmlRichTextBox.Location = new System.Drawing.Point(30, 52);
			this.htmlRichTextBox.Name = "htmlRichTextBox";
			this.htmlRichTextBox.ReadOnly = true;
			this.htmlRichTextBox.Size = new System.Drawing.Size(667, 325);
			this.htmlRichTextBox.TabIndex = 1;
			this.htmlRichTextBox.Text = "";
			this.htmlRichTextBox.WordWrap = false;
			// 
			// goButton
			// 
			this.goButton.Image = ((System.Drawing.Image)(resources.GetObject("goButton.Image")));
			this.goButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.goButton.Location = new System.Drawing.Point(648, 15);
			this.goButton.Name = "goButton";
			this.goButton.Size = new System.Drawing.Size(46, 23);
			this.goButton.TabIndex = 2;
			this.goButton.Text = "&Go";
			this.goButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.goButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.goButton.UseVisualStyleBackColor = true;
			this.goButton.Click += new System.EventHandler(this.goButton_Click);
			// 
			// expressionLinkLabel
			// 
			this.expressionLinkLabel.AutoSize = true;
			this.expressionLinkLabel.LinkArea = new System.Windows.Forms.LinkArea(0, 10);
			this.expressionLinkLabel.Location = new System.Drawing.Point(25, 398);
			this.expressionLinkLabel.Name = "expressionLinkLabel";
			this.expressionLinkLabel.Size = new System.Drawing.Size(63, 17);
			this.expressionLinkLabel.TabIndex = 4;
			this.expressionLinkLabel.TabStop = true;
			this.expressionLinkLabel.Text = "Expression:";
			this.expressionLinkLabel.UseCompatibleTextRendering = true;
			this.expressionLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.expressionLinkLabel_LinkClicked);
			// 
			// sourceCheckBox
			// 
			this.sourceCheckBox.AutoSize = true;
			this.sourceCheckBox.Location = new System.Drawing.Point(535, 432);
			this.sourceCheckBox.Name = "sourceCheckBox";
			this.sourceCheckBox.Size = new System.Drawing.Size(84, 17);
			this.sourceCheckBox.TabIndex = 10;
			this.sourceCheckBox.Text = "View &source";
			this.sourceCheckBox.UseVisualStyleBackColor = true;
			this.sourceCheckBox.CheckedChanged += new System.EventHandler(this.sourceCheckBox_CheckedChanged);
			// 
			// twitterTabPage
			// 
			this.twitterTabPage.Location = new System.Drawing.Point(4, 22);
			this.twitterTabPage.Name = "twitterTabPage";
			this.twitterTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.twitterTabPage.Size = new System.Drawing.Size(726, 467);
			this.twitterTabPage.TabIndex = 1;
			this.twitterTabPage.Text = "Twitter";
			this.twitterTabPage.UseVisualStyleBackColor = true;
			// 
			// emailTabPage
			// 
			this.emailTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
			this.emailTabPage.Controls.Add(this.emailUsernameTextBox);
			this.emailTabPage.Controls.Add(this.emailPasswordTextBox);
			this.emailTabPage.Controls.Add(this.emailPasswordLabel);
			this.emailTabPage.Controls.Add(this.emailUsernameLabel);
			this.emailTabPage.Controls.Add(this.emailMinutesTextBox);
			this.emailTabPage.Controls.Add(this.emailSubjectLabel);
			this.emailTabPage.Controls.Add(this.emailFromTextBox);
			this.emailTabPage.Controls.Add(this.emailPortTextBox);
			this.emailTabPage.Controls.Add(this.emailHostTextBox);
			this.emailTabPage.Controls.Add(this.emailBodyLabel);
			this.emailTabPage.Controls.Add(this.emailToLabel);
			this.emailTabPage.Controls.Add(this.emailCommandLabel);
			this.emailTabPage.Controls.Add(this.emailFromLabel);
			this.emailTabPage.Controls.Add(this.emailHostLabel);
			this.emailTabPage.Controls.Add(this.emailPortLabel);
			this.emailTabPage.Controls.Add(this.emailLimitCheckBox);
			this.emailTabPage.Controls.Add(this.emailMinutesLabel);
			this.emailTabPage.Location = new System.Drawing.Point(4, 22);
			this.emailTabPage.Name = "emailTabPage";
			this.emailTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.emailTabPage.Size = new System.Drawing.Size(726, 467);
			this.emailTabPage.TabIndex = 3;
			this.emailTabPage.Text = "Email";
			// 
			// emailUsernameTextBox
			// 
			this.emailUsernameTextBox.Location = new System.Drawing.Point(92, 70);
			this.emailUsernameTextBox.Name = "emailUsernameTextBox";
			this.emailUsernameTextBox.Size = new System.Drawing.Size(500, 20);
			this.emailUsernameTextBox.TabIndex = 5;
			this.emailUsernameTextBox.Enter += new System.EventHandler(this.emailUsernameTextBox_Enter);
			// 
			// emailPasswordTextBox
			// 
			this.emailPasswordTextBox.Location = new System.Drawing.Point(92, 110);
			this.emailPasswordTextBox.Name = "emailPasswordTextBox";
			this.emailPasswordTextBox.PasswordChar = '*';
			this.emailPasswordTextBox.Size = new System.Drawing.Size(500, 20);
			this.emailPasswordTextBox.TabIndex = 7;
			this.emailPasswordTextBox.Enter += new System.EventHandler(this.emailPasswordTextBox_Enter);
			// 
			// emailPasswordLabel
			// 
			this.emailPasswordLabel.AutoSize = true;
			this.emailPasswordLabel.Location = new System.Drawing.Point(34, 113);
			this.emailPasswordLabel.Name = "emailPasswordLabel";
			this.emailPasswordLabel.Size = new System.Drawing.Size(56, 13);
			this.emailPasswordLabel.TabIndex = 6;
			this.emailPasswordLabel.Text = "Password:";
			// 
			// emailUsernameLabel
			// 
			this.emailUsernameLabel.AutoSize = true;
			this.emailUsernameLabel.Location = new System.Drawing.Point(32, 73);
			this.emailUsernameLabel.Name = "emailUsernameLabel";
			this.emailUsernameLabel.Size = new System.Drawing.Size(58, 13);
			this.emailUsernameLabel.TabIndex = 4;
			this.emailUsernameLabel.Text = "Username:";
			// 
			// emailMinutesTextBox
			// 
			this.emailMinutesTextBox.Location = new System.Drawing.Point(302, 357);
			this.emailMinutesTextBox.Name = "emailMinutesTextBox";
			this.emailMinutesTextBox.Size = new System.Drawing.Size(45, 20);
			this.emailMinutesTextBox.TabIndex = 19;
			this.emailMinutesTextBox.Text = "10";
			// 
			// emailSubjectLabel
			// 
			this.emailSubjectLabel.AutoSize = true;
			this.emailSubjectLabel.Location = new System.Drawing.Point(44, 236);
			this.emailSubjectLabel.Name = "emailSubjectLabel";
			this.emailSubjectLabel.Size = new System.Drawing.Size(46, 13);
			this.emailSubjectLabel.TabIndex = 12;
			this.emailSubjectLabel.Text = "Subject:";
			// 
			// emailFromTextBox
			// 
			this.emailFromTextBox.Location = new System.Drawing.Point(92, 150);
			this.emailFromTextBox.Name = "emailFromTextBox";
			this.emailFromTextBox.Size = new System.Drawing.Size(500, 20);
			this.emailFromTextBox.TabIndex = 9;
			this.emailFromTextBox.Enter += new System.EventHandler(this.emailFromTextBox_Enter);
			// 
			// emailPortTextBox
			// 
			this.emailPortTextBox.Location = new System.Drawing.Point(639, 30);
			this.emailPortTextBox.Name = "emailPortTextBox";
			this.emailPortTextBox.Size = new System.Drawing.Size(50, 20);
			this.emailPortTextBox.TabIndex = 3;
			this.emailPortTextBox.Text = "25";
			// 
			// emailHostTextBox
			// 
			this.emailHostTextBox.Location = new System.Drawing.Point(92, 30);
			this.emailHostTextBox.Name = "emailHostTextBox";
			this.emailHostTextBox.Size = new System.Drawing.Size(500, 20);
			this.emailHostTextBox.TabIndex = 1;
			this.emailHostTextBox.Enter += new System.EventHandler(this.emailHostTextBox_Enter);
			// 
			// emailBodyLabel
			// 
			this.emailBodyLabel.AutoSize = true;
			this.emailBodyLabel.Location = new System.Drawing.Point(56, 276);
			this.emailBodyLabel.Name = "emailBodyLabel";
			this.emailBodyLabel.Size = new System.Drawing.Size(34, 13);
			this.emailBodyLabel.TabIndex = 14;
			this.emailBodyLabel.Text = "Body:";
			// 
			// emailToLabel
			// 
			this.emailToLabel.AutoSize = true;
			this.emailToLabel.Location = new System.Drawing.Point(67, 196);
			this.emailToLabel.Name = "emailToLabel";
			this.emailToLabel.Size = new System.Drawing.Size(23, 13);
			this.emailToLabel.TabIndex = 10;
			this.emailToLabel.Text = "To:";
			// 
			// emailCommandLabel
			// 
			this.emailCommandLabel.AutoSize = true;
			this.emailCommandLabel.Location = new System.Drawing.Point(33, 316);
			this.emailCommandLabel.Name = "emailCommandLabel";
			this.emailCommandLabel.Size = new System.Drawing.Size(57, 13);
			this.emailCommandLabel.TabIndex = 16;
			this.emailCommandLabel.Text = "Command:";
			// 
			// emailFromLabel
			// 
			this.emailFromLabel.AutoSize = true;
			this.emailFromLabel.Location = new System.Drawing.Point(57, 153);
			this.emailFromLabel.Name = "emailFromLabel";
			this.emailFromLabel.Size = new System.Drawing.Size(33, 13);
			this.emailFromLabel.TabIndex = 8;
			this.emailFromLabel.Text = "From:";
			// 
			// emailHostLabel
			// 
			this.emailHostLabel.AutoSize = true;
			this.emailHostLabel.Location = new System.Drawing.Point(25, 33);
			this.emailHostLabel.Name = "emailHostLabel";
			this.emailHostLabel.Size = new System.Drawing.Size(65, 13);
			this.emailHostLabel.TabIndex = 0;
			this.emailHostLabel.Text = "SMTP Host:";
			// 
			// emailPortLabel
			// 
			this.emailPortLabel.AutoSize = true;
			this.emailPortLabel.Location = new System.Drawing.Point(610, 33);
			this.emailPortLabel.Name = "emailPortLabel";
			this.emailPortLabel.Size = new System.Drawing.Size(29, 13);
			this.emailPortLabel.TabIndex = 2;
			this.emailPortLabel.Text = "Port:";
			// 
			// emailLimitCheckBox
			// 
			this.emailLimitCheckBox.AutoSize = true;
			this.emailLimitCheckBox.Checked = true;
			this.emailLimitCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.emailLimitCheckBox.Location = new System.Drawing.Point(92, 359);
			this.emailLimitCheckBox.Name = "emailLimitCheckBox";
			this.emailLimitCheckBox.Size = new System.Drawing.Size(209, 17);
			this.emailLimitCheckBox.TabIndex = 18;
			this.emailLimitCheckBox.Text = "Limit emails to not more than one every";
			this.emailLimitCheckBox.UseVisualStyleBackColor = true;
			this.emailLimitCheckBox.CheckedChanged += new System.EventHandler(this.emailLimitCheckBox_CheckedChanged);
			// 
			// emailMinutesLabel
			// 
			this.emailMinutesLabel.AutoSize = true;
			this.emailMinutesLabel.Location = new System.Drawing.Point(350, 360);
			this.emailMinutesLabel.Name = "emailMinutesLabel";
			this.emailMinutesLabel.Size = new System.Drawing.Size(43, 13);
			this.emailMinutesLabel.TabIndex = 20;
			this.emailMinutesLabel.Text = "minutes";
			// 
			// logTabPage
			// 
			this.logTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
			this.logTabPage.Controls.Add(this.clearLogButton);
			this.logTabPage.Controls.Add(this.logLabel);
			this.logTabPage.Controls.Add(this.logRichTextBox);
			this.logTabPage.Location = new System.Drawing.Point(4, 22);
			this.logTabPage.Name = "logTabPage";
			this.logTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.logTabPage.Size = new System.Drawing.Size(726, 467);
			this.logTabPage.TabIndex = 5;
			this.logTabPage.Text = "Log";
			this.logTabPage.Enter += new System.EventHandler(this.logTabPage_Enter);
			// 
			// clearLogButton
			// 
			this.clearLogButton.Location = new System.Drawing.Point(326, 421);
			this.clearLogButton.Name = "clearLogButton";
			this.clearLogButton.Size = new System.Drawing.Size(75, 23);
			this.clearLogButton.TabIndex = 2;
			this.clearLogButton.Text = "&Clear Log";
			this.clearLogButton.UseVisualStyleBackColor = true;
			this.clearLogButton.Click += new System.EventHandler(this.clearLogButton_Click);
			// 
			// logLabel
			// 
			this.logLabel.AutoSize = true;
			this.logLabel.Location = new System.Drawing.Point(32, 16);
			this.logLabel.Name = "logLabel";
			this.logLabel.Size = new System.Drawing.Size(61, 13);
			this.logLabel.TabIndex = 0;
			this.logLabel.Text = "Activity log:";
			// 
			// logRichTextBox
			// 
			this.logRichTextBox.BackColor = System.Drawing.Color.White;
			this.logRichTextBox.DetectUrls = false;
			this.logRichTextBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.logRichTextBox.Location = new System.Drawing.Point(33, 35);
			this.logRichTextBox.Name = "logRichTextBox";
			this.logRichTextBox.ReadOnly = true;
			this.logRichTextBox.Size = new System.Drawing.Size(660, 360);
			this.logRichTextBox.TabIndex = 1;
			this.logRichTextBox.Text = "";
			// 
			// buildButton
			// 
			this.buildButton.Location = new System.Drawing.Point(650, 540);
			this.buildButton.Name = "buildButton";
			this.buildButton.Size = new System.Drawing.Size(75, 23);
			this.buildButton.TabIndex = 4;
			this.buildButton.Text = "&Build";
			this.buildButton.UseVisualStyleBackColor = true;
			this.buildButton.Click += new System.EventHandler(this.buildButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(462, 540);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 2;
			this.cancelButton.Text = "&Cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(368, 540);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 1;
			this.okButton.Text = "&OK";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// resetAllButton
			// 
			this.resetAllButton.Location = new System.Drawing.Point(556, 540);
			this.resetAllButton.Name = "resetAllButton";
			this.resetAllButton.Size = new System.Drawing.Size(75, 23);
			this.resetAllButton.TabIndex = 3;
			this.resetAllButton.Text = "Reset &All";
			this.resetAllButton.UseVisualStyleBackColor = true;
			this.resetAllButton.Click += new System.EventHandler(this.resetAllButton_Click);
			// 
			// Internet
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(784, 588);
			this.Controls.Add(this.resetAllButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.buildButton);
			this.Controls.Add(this.internetTabControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Internet";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Internet Wizard";
			this.internetTabControl.ResumeLayout(false);
			this.introTabPage.ResumeLayout(false);
			this.introTabPage.PerformLayout();
			this.introGroupBox.ResumeLayout(false);
			this.webTabPage.ResumeLayout(false);
			this.webTabPage.PerformLayout();
			this.emailTabPage.ResumeLayout(false);
			this.emailTabPage.PerformLayout();
			this.logTabPage.ResumeLayout(false);
			this.logTabPage.PerformLayout();
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Appends generated BASIC source to the given box; a null box makes it do nothing. The
		/// text is a header with the current time, then the sections below, then END.
		/// </summary>
		public static void build_all(RichTextBox richTextBox)
		{
			if (richTextBox != null)
			{
				StringBuilder sb = new StringBuilder();
				
				// Reserves room up front; the builder still grows if the text needs more.
				sb.EnsureCapacity(65536);
				
				sb.Append("'****************************************************************************\n");
				sb.Append("' BASIC source code - built by TelreRo JellyBean Internet Wizard\n");
				sb.Append("' file created " + DateTime.Now.ToString() + "\n");
				sb.Append("'****************************************************************************\n\n");
				
				// Each section is added only when its own setting is non-empty, so with neither
				// set the output is just the header followed by END.
				build_web(sb);
				build_email(sb);
				
				sb.Append("\tEND\n");
				
				richTextBox.AppendText(sb.ToString());
			}
		}
		
		/// <summary>
		/// Emits the web-scraping section only when a URL is saved. Apart from the DIM lines and
		/// the rx_usb_decimal subroutine, every emitted line starts with an apostrophe, so the
		/// examples stay commented out.
		/// </summary>
		public static void build_web(StringBuilder sb)
		{
			if (Preferences.WebScrapingURL != "")
			{
				sb.Append("'----------------------------------------------------------------------------\n");
				sb.Append("' Web Scraping example programs\n");
				sb.Append("'----------------------------------------------------------------------------\n\n");
				
				sb.Append("\tDIM res:16u\n");
				sb.Append("\tDIM c:8\n\n");
				
				sb.Append("' receives single characters over USB and acts upon them\n");
				sb.Append("'\tRECEIVE USB c\n");
				sb.Append("'\tIF c = \"A\" THEN ...\n");
				sb.Append("'\tIF c = \"B\" THEN ...\n");
				sb.Append("'\t...\n\n");
				
				sb.Append("' receives decimal numbers over USB and acts upon them\n");
				sb.Append("'\tGOSUB rx_usb_decimal\n");
				sb.Append("'\tIF res = 10 THEN ...\n");
				sb.Append("'\tIF res = 20 THEN ...\n");
				sb.Append("'\t...\n\n");
				
				sb.Append("' subroutine that receives an unsigned decimal number over USB\n");
				sb.Append("' number terminated by CR or LF, no timeout\n");
				sb.Append("rx_usb_decimal:\n");
				sb.Append("\tres = 0\n");
				sb.Append("rx1:\tRECEIVE USB c\n");
				sb.Append("\tIF c = 13 | c = 10 THEN RETURN\n");
				// For the incoming characters 4, 2, CR, the subroutine computes res = 0*10+4 = 4,
				// then 4*10+2 = 42, and returns on the 13.
				sb.Append("\tLET res = res * 10 + (c - \"0\")\n");
				sb.Append("\tGOTO rx1\n");
				
				sb.Append("\n\n");
			}
		}
		
		/// <summary>
		/// Emits the email section only when an SMTP host is saved; every emitted line here is an
		/// apostrophe comment.
		/// </summary>
		public static void build_email(StringBuilder sb)
		{
			if (Preferences.EmailHost != "")
			{
				sb.Append("'----------------------------------------------------------------------------\n");
				sb.Append("' Email example programs\n");
				sb.Append("'----------------------------------------------------------------------------\n\n");
				
				sb.Append("' command strings cause different emails to be sent\n");
				sb.Append("' (remember to end command strings with \\n if using SEND USB)\n");
				sb.Append("'\tIF ... THEN PRINT USB \"com1\"\n");
				sb.Append("'\tIF ... THEN PRINT USB \"com2\"\n");
				sb.Append("'\tIF ... THEN SEND USB \"com3\\n\"\n");
				sb.Append("'\t...\n\n");
				
				sb.Append("' causes current temperature to be emailed\n");
				// This example pairs with do_email. The device prints "temp=23" and a newline; the
				// command pattern captures 23 in the group temp, and match.Result turns the body
				// into "The current temperature is 23." followed by an escaped newline, which
				// do_email converts.
				sb.Append("' Body: The current temperature is ${temp}.\\n\n");
				sb.Append("' Command: temp=(?<temp>\\d*)\n");
				sb.Append("'\tPRINT USB \"temp=\";analog1\n");

				sb.Append("\n\n");
			}
		}

		/// <summary>
		/// Entry point for periodic ticks from outside. The web task runs before the email task on
		/// each call, and both are skipped while serverPaused is set.
		/// </summary>
		public static void Server()
		{
			if (!serverPaused)
			{
				do_web();
				do_email();
			}
		}
		
		/// <summary>
		/// Runs when the asynchronous download ends. It clears webBusy first so the next poll can
		/// start whatever happens below. A cancelled download is dropped without logging.
		/// </summary>
		private static void DownloadStringCallback(Object sender, DownloadStringCompletedEventArgs e)
		{
			webBusy = false;
			
			if (!e.Cancelled)
			{
				string webTextData = null;
				
				if (e.Error != null)
				{
					activityLog.AppendLine("Webpage error: " + e.Error.Message + " at " + System.DateTime.Now);
					activityLog.AppendLine();
				}
				else
				{
					webTextData = e.Result;
					
					// Stays empty unless a pair both matches and yields text; only an empty string
					// stops the send further down.
					string extractedData = "";
					
					try
					{
						// Allow for 8 options of regexp/command pairs per query
						
						Regex rx = null;
						Match match = null;
						bool validExpr = false;
						
						if (Preferences.WebScrapingExpression1 != "")
						{
							// A new Regex is built on every poll from the saved text. An invalid
							// pattern throws, the catch below logs it, and the pairs after it are
							// never tried.
							rx = new Regex(Preferences.WebScrapingExpression1, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnoreCase);
							match = rx.Match(webTextData);
							validExpr = match.Success;
							
							if (validExpr)
							{
								// match.Result expands $1 and ${name} in the saved result text.
								// For example, the expression Temp: (\d+) on a page containing
								// "Temp: 21", with result t=$1, gives "t=21".
								extractedData = match.Result(Preferences.WebScrapingResult1);
							}
						}
						
						// A later pair is tried only when no earlier one matched, and an empty
						// expression is skipped, so the first matching slot wins and empty slots
						// may sit between used ones.
						if (!validExpr)
						{
							if (Preferences.WebScrapingExpression2 != "")
							{
								rx = new Regex(Preferences.WebScrapingExpression2, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnoreCase);
								match = rx.Match(webTextData);
								validExpr = match.Success;
								
								if (validExpr)
								{
									extractedData = match.Result(Preferences.WebScrapingResult2);
								}
							}
						}
						
						if (!validExpr)
						{
							if (Preferences.WebScrapingExpression3 != "")
							{
								rx = new Regex(Preferences.WebScrapingExpression3, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnoreCase);
								match = rx.Match(webTextData);
								validExpr = match.Success;
								
								if (validExpr)
								{
									extractedData = match.Result(Preferences.WebScrapingResult3);
								}
							}
						}
						
						if (!validExpr)
						{
							if (Preferences.WebScrapingExpression4 != "")
							{
								rx = new Regex(Preferences.WebScrapingExpression4, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnoreCase);
								match = rx.Match(webTextData);
								validExpr = match.Success;
								
								if (validExpr)
								{
									extractedData = match.Result(Preferences.WebScrapingResult4);
								}
							}
						}
						
						if (!validExpr)
						{
							if (Preferences.WebScrapingExpression5 != "")
							{
								rx = new Regex(Preferences.WebScrapingExpression5, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnoreCase);
								match = rx.Match(webTextData);
								validExpr = match.Success;
								
								if (validExpr)
								{
									extractedData = match.Result(Preferences.WebScrapingResult5);
								}
							}
						}
						
						if (!validExpr)
						{
							if (Preferences.WebScrapingExpression6 != "")
							{
								rx = new Regex(Preferences.WebScrapingExpression6, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnoreCase);
								match = rx.Match(webTextData);
								validExpr = match.Success;
								
								if (validExpr)
								{
									extractedData = match.Result(Preferences.WebScrapingResult6);
								}
							}
						}
						
						if (!validExpr)
						{
							if (Preferences.WebScrapingExpression7 != "")
							{
								rx = new Regex(Preferences.WebScrapingExpression7, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnoreCase);
								match = rx.Match(webTextData);
								validExpr = match.Success;
								
								if (validExpr)
								{
									extractedData = match.Result(Preferences.WebScrapingResult7);
								}
							}
						}
						
						if (!validExpr)
						{
							if (Preferences.WebScrapingExpression8 != "")
							{
								rx = new Regex(Preferences.WebScrapingExpression8, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnoreCase);
								match = rx.Match(webTextData);
								validExpr = match.Success;
								
								if (validExpr)
								{
									extractedData = match.Result(Preferences.WebScrapingResult8);
								}
							}
						}
					}
					catch (Exception ex)
					{
						// Any throw from building or applying a pattern ends the chain;
						// extractedData keeps whatever it held, which is empty unless a match had
						// already produced a result.
						activityLog.AppendLine("Expression error: " + ex.Message + " at " + System.DateTime.Now);
						activityLog.AppendLine();
					}
					
					// Handled escaped characters.
					
					extractedData = extractedData.Replace("\\n", "\n");
					// These replace a typed backslash followed by n or r with a real newline or
					// carriage return; regex escapes are not involved.
					extractedData = extractedData.Replace("\\r", "\r");
					
					// No match, an empty result or an exception all leave the string empty, and
					// nothing is sent.
					if (extractedData != "")
					{
						// The write happens only when Open reports success, but the log line below
						// is added either way.
						if (DevicePort.Open(true))
						{
							DevicePort.Write(extractedData);
						}
						
						activityLog.AppendLine("Sent string to JellyBean: " + extractedData);
						activityLog.AppendLine();
					}
				}
			}
		}
		
		/// <summary>
		/// Runs when SendAsync finishes. It clears emailBusy so do_email may read again, and logs
		/// either the sent message or the error. The message is disposed only when the send was not
		/// cancelled.
		/// </summary>
		private static void SendCompletedCallback(object sender, System.ComponentModel.AsyncCompletedEventArgs e)	
		{
			emailBusy = false;
			
			if (!e.Cancelled)
			{
				if (e.Error == null)
				{
					activityLog.AppendLine("Sent email at " + System.DateTime.Now);
					// The From line comes from Preferences rather than from the message, so a From
					// change saved after the send would show here.
					activityLog.AppendLine("From: " + Preferences.EmailFrom);
					activityLog.AppendLine("To: " + message.To);
					activityLog.AppendLine("Subject: " + message.Subject);
					activityLog.AppendLine("Body: " + message.Body);
					activityLog.AppendLine();
				}
				else
				{
					activityLog.AppendLine("Email error: " + e.Error.Message + " at " + System.DateTime.Now);
					activityLog.AppendLine();
				}
				
				if (message != null)
				{
					message.Dispose();
				}
			}
		}
		
		/// <summary>
		/// Loads the web tab, then the email tab.
		/// </summary>
		private void init_all()
		{
			init_web();
			init_email();
		}
		
		private void init_web()
		{
			// WebScraping
			
			urlTextBox.Text = Preferences.WebScrapingURL;
			// The poll period is shown as stored; the 10-second minimum is applied only when
			// set_web saves it.
			pollTextBox.Text = Preferences.WebScrapingPoll.ToString();
			
			// Placeholders begin with "<Enter ", the prefix that set_web, goButton_Click and
			// urlTextBox_Enter test for.
			if (urlTextBox.Text == "")
			{
				urlTextBox.Text = "<Enter a web page address here>";
			}
			
			// Slot pairs are appended in order 1 to 8. set_web reads indices 0 to 7 back, so each
			// list needs all eight entries in this order.
			expressionLinkedUpDown.Items.Add(Preferences.WebScrapingExpression1);
			resultLinkedUpDown.Items.Add(Preferences.WebScrapingResult1);
			
			expressionLinkedUpDown.Items.Add(Preferences.WebScrapingExpression2);
			resultLinkedUpDown.Items.Add(Preferences.WebScrapingResult2);
			
			expressionLinkedUpDown.Items.Add(Preferences.WebScrapingExpression3);
			resultLinkedUpDown.Items.Add(Preferences.WebScrapingResult3);
			
			expressionLinkedUpDown.Items.Add(Preferences.WebScrapingExpression4);
			resultLinkedUpDown.Items.Add(Preferences.WebScrapingResult4);
			
			expressionLinkedUpDown.Items.Add(Preferences.WebScrapingExpression5);
			resultLinkedUpDown.Items.Add(Preferences.WebScrapingResult5);
			
			expressionLinkedUpDown.Items.Add(Preferences.WebScrapingExpression6);
			resultLinkedUpDown.Items.Add(Preferences.WebScrapingResult6);
			
			expressionLinkedUpDown.Items.Add(Preferences.WebScrapingExpression7);
			resultLinkedUpDown.Items.Add(Preferences.WebScrapingResult7);
			
			expressionLinkedUpDown.Items.Add(Preferences.WebScrapingExpression8);
			resultLinkedUpDown.Items.Add(Preferences.WebScrapingResult8);
			
			expressionLinkedUpDown.Reset();
			resultLinkedUpDown.Reset();
			
			htmlRichTextBox.AllowDrop = false;
			htmlRichTextBox.Clear();
			// The source view uses the generic monospace family at the size stored in
			// Preferences.FontSize.
			FontFamily family = new FontFamily(System.Drawing.Text.GenericFontFamilies.Monospace);
			htmlRichTextBox.Font = new Font(family, Preferences.FontSize, System.Drawing.FontStyle.Regular );
			sourceCheckBox.Checked = false;
			webBrowser.Visible = true;
			htmlRichTextBox.Visible = false;
			
			// If there is a URL then let's automatically start browsing
			
			this.goButton_Click(new object(), new System.EventArgs());
		}
		
		/// <summary>
		/// Loads the email tab. The password is shown as asterisks only when one is stored, so the
		/// plain placeholder stays readable otherwise. The eight address, subject, body and command
		/// slots are filled in step.
		/// </summary>
		private void init_email()
		{
			// Email
			
			char c;
			if (Preferences.EmailPassword != "")
			{
				c = (char)42;  // show as asterisks
			}
			else
			{
				// A PasswordChar of 0 shows the text plainly; emailPasswordTextBox_Enter switches
				// to asterisks once the box gets focus.
				c = (char)0;   // default
			}
			
			emailPasswordTextBox.PasswordChar = c;
			
			emailHostTextBox.Text = Preferences.EmailHost;
			emailPortTextBox.Text = Preferences.EmailPort.ToString();
			emailUsernameTextBox.Text = Preferences.EmailUsername;
			// The stored value is passed through Module1.mash before display. set_email applies
			// the same call before saving, and do_email applies it before building credentials.
			emailPasswordTextBox.Text = Module1.mash(Preferences.EmailPassword);
			emailFromTextBox.Text = Preferences.EmailFrom;
			emailLimitCheckBox.Checked = Preferences.EmailLimit;
			emailMinutesTextBox.Text = Preferences.EmailMinutes.ToString();
			// The minutes box is editable only while the limit box is checked;
			// emailLimitCheckBox_CheckedChanged keeps this in step later.
			emailMinutesTextBox.Enabled = emailLimitCheckBox.Checked;
			
			if (emailHostTextBox.Text == "")
			{
				emailHostTextBox.Text = "<Enter the name or IP address of your ISP's mail server here>";
			}
			
			if (emailUsernameTextBox.Text == "")
			{
				emailUsernameTextBox.Text = "<Enter the user name you sign on with here>";
			}
			
			if (emailPasswordTextBox.Text == "")
			{
				emailPasswordTextBox.Text = "<Enter your password here>";
			}
			
			if (emailFromTextBox.Text == "")
			{
				emailFromTextBox.Text = "<Enter your email address here>";
			}
			
			// Slot i of all four lists describes one email rule; set_email reads indices 0 to 7
			// back in this order.
			emailToLinkedUpDown.Items.Add(Preferences.EmailTo1);
			emailSubjectLinkedUpDown.Items.Add(Preferences.EmailSubject1);
			emailBodyLinkedUpDown.Items.Add(Preferences.EmailBody1);
			emailCommandLinkedUpDown.Items.Add(Preferences.EmailCommand1);
			
			emailToLinkedUpDown.Items.Add(Preferences.EmailTo2);
			emailSubjectLinkedUpDown.Items.Add(Preferences.EmailSubject2);
			emailBodyLinkedUpDown.Items.Add(Preferences.EmailBody2);
			emailCommandLinkedUpDown.Items.Add(Preferences.EmailCommand2);
			
			emailToLinkedUpDown.Items.Add(Preferences.EmailTo3);
			emailSubjectLinkedUpDown.Items.Add(Preferences.EmailSubject3);
			emailBodyLinkedUpDown.Items.Add(Preferences.EmailBody3);
			emailCommandLinkedUpDown.Items.Add(Preferences.EmailCommand3);
			
			emailToLinkedUpDown.Items.Add(Preferences.EmailTo4);
			emailSubjectLinkedUpDown.Items.Add(Preferences.EmailSubject4);
			emailBodyLinkedUpDown.Items.Add(Preferences.EmailBody4);
			emailCommandLinkedUpDown.Items.Add(Preferences.EmailCommand4);
			
			emailToLinkedUpDown.Items.Add(Preferences.EmailTo5);
			emailSubjectLinkedUpDown.Items.Add(Preferences.EmailSubject5);
			emailBodyLinkedUpDown.Items.Add(Preferences.EmailBody5);
			emailCommandLinkedUpDown.Items.Add(Preferences.EmailCommand5);
			
			emailToLinkedUpDown.Items.Add(Preferences.EmailTo6);
			emailSubjectLinkedUpDown.Items.Add(Preferences.EmailSubject6);
			emailBodyLinkedUpDown.Items.Add(Preferences.EmailBody6);
			emailCommandLinkedUpDown.Items.Add(Preferences.EmailCommand6);
			
			emailToLinkedUpDown.Items.Add(Preferences.EmailTo7);
			emailSubjectLinkedUpDown.Items.Add(Preferences.EmailSubject7);
			emailBodyLinkedUpDown.Items.Add(Preferences.EmailBody7);
			emailCommandLinkedUpDown.Items.Add(Preferences.EmailCommand7);
			
			emailToLinkedUpDown.Items.Add(Preferences.EmailTo8);
			emailSubjectLinkedUpDown.Items.Add(Preferences.EmailSubject8);
			emailBodyLinkedUpDown.Items.Add(Preferences.EmailBody8);
			emailCommandLinkedUpDown.Items.Add(Preferences.EmailCommand8);
			
			emailToLinkedUpDown.Reset();
			emailSubjectLinkedUpDown.Reset();
			emailBodyLinkedUpDown.Reset();
			emailCommandLinkedUpDown.Reset();
		}
		
		/// <summary>
		/// Clears the controls only. Nothing reaches Preferences until OK or Build runs set_all, so
		/// Cancel after a reset leaves the saved settings unchanged.
		/// </summary>
		private void reset_all()
		{
			reset_web();
			reset_email();
		}
		
		private void reset_web()
		{
			// WebScraping
			
			urlTextBox.Text = "";
			// 10 is the same minimum that set_web enforces.
			pollTextBox.Text = "10";
			expressionLinkedUpDown.Clear();
			resultLinkedUpDown.Clear();
			htmlRichTextBox.Clear();
			sourceCheckBox.Checked = false;
			webBrowser.Visible = true;
			htmlRichTextBox.Visible = false;
			
			try
			{
				// Any exception from the navigation is ignored.
				webBrowser.Navigate("");
			}
			catch
			{
			}
		}
		
		/// <summary>
		/// Restores the designer defaults: port 25, limit on and 10 minutes. The four slot lists
		/// are cleared.
		/// </summary>
		private void reset_email()
		{
			// Email
			
			emailHostTextBox.Text = "";
			emailPortTextBox.Text = "25";
			emailUsernameTextBox.Text = "";
			emailPasswordTextBox.Text = "";
			emailFromTextBox.Text = "";
			emailLimitCheckBox.Checked = true;
			emailMinutesTextBox.Text = "10";
			emailToLinkedUpDown.Clear();
			emailSubjectLinkedUpDown.Clear();
			emailBodyLinkedUpDown.Clear();
			emailCommandLinkedUpDown.Clear();
		}
		
		/// <summary>
		/// keepOpen is cleared first so a failed check from an earlier click does not block this
		/// one; only set_email sets it again.
		/// </summary>
		private void set_all()
		{
			keepOpen = false;
			set_web();
			set_email();
		}
		
		/// <summary>
		/// Saves the web tab. A placeholder URL is stored as empty, and an empty URL drops the web
		/// section from build_web.
		/// </summary>
		private void set_web()
		{
			// WebScraping
			
			// Validate and set
			
			if (urlTextBox.Text.StartsWith("<Enter "))
			{
				urlTextBox.Text = "";
			}
			
			Preferences.WebScrapingURL = urlTextBox.Text;
			
			try
			{
				// Convert.ToUInt16 throws on non-numeric text, negative numbers or values above
				// 65535, and all of these fall back to 10 silently. A text of "5" parses, then the
				// check below raises it to 10 with a warning.
				Preferences.WebScrapingPoll = Convert.ToUInt16(pollTextBox.Text);
			}
			catch
			{
				Preferences.WebScrapingPoll = 10;
			}
			
			if (Preferences.WebScrapingPoll < 10)
			{
				MessageBox.Show("Poll period has been set to the minimum of 10 seconds.", "Web Scraping", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				Preferences.WebScrapingPoll = 10;
			}
			
			// Slot i is read from Items[i], matching the order init_web added them in.
			Preferences.WebScrapingExpression1 = expressionLinkedUpDown.Items[0].ToString();
			Preferences.WebScrapingResult1 = resultLinkedUpDown.Items[0].ToString();
			
			Preferences.WebScrapingExpression2 = expressionLinkedUpDown.Items[1].ToString();
			Preferences.WebScrapingResult2 = resultLinkedUpDown.Items[1].ToString();
			
			Preferences.WebScrapingExpression3 = expressionLinkedUpDown.Items[2].ToString();
			Preferences.WebScrapingResult3 = resultLinkedUpDown.Items[2].ToString();
			
			Preferences.WebScrapingExpression4 = expressionLinkedUpDown.Items[3].ToString();
			Preferences.WebScrapingResult4 = resultLinkedUpDown.Items[3].ToString();
			
			Preferences.WebScrapingExpression5 = expressionLinkedUpDown.Items[4].ToString();
			Preferences.WebScrapingResult5 = resultLinkedUpDown.Items[4].ToString();
			
			Preferences.WebScrapingExpression6 = expressionLinkedUpDown.Items[5].ToString();
			Preferences.WebScrapingResult6 = resultLinkedUpDown.Items[5].ToString();
			
			Preferences.WebScrapingExpression7 = expressionLinkedUpDown.Items[6].ToString();
			Preferences.WebScrapingResult7 = resultLinkedUpDown.Items[6].ToString();
			
			Preferences.WebScrapingExpression8 = expressionLinkedUpDown.Items[7].ToString();
			Preferences.WebScrapingResult8 = resultLinkedUpDown.Items[7].ToString();
		}
		
		/// <summary>
		/// Saves the email tab. Placeholders are turned into empty strings, numbers are parsed with
		/// fallbacks, and then three checks run that apply only when a host is set.
		/// </summary>
		private void set_email()
		{
			// Email
			
			// Validate and set
			
			if (emailHostTextBox.Text.StartsWith("<Enter "))
			{
				emailHostTextBox.Text = "";
			}
			
			if (emailUsernameTextBox.Text.StartsWith("<Enter "))
			{
				emailUsernameTextBox.Text = "";
			}
			
			if (emailPasswordTextBox.Text.StartsWith("<Enter "))
			{
				emailPasswordTextBox.Text = "";
			}
			
			if (emailFromTextBox.Text.StartsWith("<Enter "))
			{
				emailFromTextBox.Text = "";
			}
			
			Preferences.EmailHost = emailHostTextBox.Text;
			
			try
			{
				// A parse failure falls back to 25. A text of "0" parses, and do_email then leaves
				// the SmtpClient's own port unchanged.
				Preferences.EmailPort = Convert.ToUInt16(emailPortTextBox.Text);
			}
			catch
			{
				Preferences.EmailPort = 25;
			}
			
			Preferences.EmailUsername = emailUsernameTextBox.Text;
			Preferences.EmailPassword = Module1.mash(emailPasswordTextBox.Text);
			Preferences.EmailFrom = emailFromTextBox.Text;
			Preferences.EmailLimit = emailLimitCheckBox.Checked;
			
			try
			{
				// A failed parse gives 10, and 0 is raised to 1 below, so the stored limit window
				// is at least one minute.
				Preferences.EmailMinutes = Convert.ToUInt16(emailMinutesTextBox.Text);
			}
			catch
			{
				Preferences.EmailMinutes = 10;
			}
			
			if (Preferences.EmailMinutes < 1)
			{
				Preferences.EmailMinutes = 1;
			}
			
			// Only the first check that applies runs, because of the else-if chain; with the limit
			// off, the minutes check is skipped. A missing From address stops the dialog from
			// closing but still saves every other value. A declined confirmation puts back the
			// limit or the 10 minutes instead.
			if (Preferences.EmailHost != "")
			{
				if (Preferences.EmailFrom == "")
				{
					internetTabControl.SelectTab("emailTabPage");
					MessageBox.Show("You must specify a From address.", "Email", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					DialogResult = DialogResult.None;
					keepOpen = true;
				}
				else if (Preferences.EmailLimit == false)
				{
					internetTabControl.SelectTab("emailTabPage");
					if (MessageBox.Show(
						"Are you sure? Only disable the limit emails option\n" +
						"if you are sure your software will not misbehave.",
						"Email",
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Exclamation) != DialogResult.Yes)
					{
						Preferences.EmailLimit = true;
					}
				}
				else if (Preferences.EmailMinutes < 10)
				{
					internetTabControl.SelectTab("emailTabPage");
					if (MessageBox.Show(
						"Are you sure? Only set a time less than 10 minutes\n" +
						"if you are sure your software will not misbehave.", 
						"Email",
						MessageBoxButtons.YesNo, 
						MessageBoxIcon.Exclamation) != DialogResult.Yes)
					{
						Preferences.EmailMinutes = 10;
					}
				}
			}
			
			// The four lists are read slot by slot, so rule i keeps its address, subject, body and
			// command together.
			Preferences.EmailTo1 = emailToLinkedUpDown.Items[0].ToString();
			Preferences.EmailSubject1 = emailSubjectLinkedUpDown.Items[0].ToString();
			Preferences.EmailBody1 = emailBodyLinkedUpDown.Items[0].ToString();
			Preferences.EmailCommand1 = emailCommandLinkedUpDown.Items[0].ToString();
			
			Preferences.EmailTo2 = emailToLinkedUpDown.Items[1].ToString();
			Preferences.EmailSubject2 = emailSubjectLinkedUpDown.Items[1].ToString();
			Preferences.EmailBody2 = emailBodyLinkedUpDown.Items[1].ToString();
			Preferences.EmailCommand2 = emailCommandLinkedUpDown.Items[1].ToString();
			
			Preferences.EmailTo3 = emailToLinkedUpDown.Items[2].ToString();
			Preferences.EmailSubject3 = emailSubjectLinkedUpDown.Items[2].ToString();
			Preferences.EmailBody3 = emailBodyLinkedUpDown.Items[2].ToString();
			Preferences.EmailCommand3 = emailCommandLinkedUpDown.Items[2].ToString();
			
			Preferences.EmailTo4 = emailToLinkedUpDown.Items[3].ToString();
			Preferences.EmailSubject4 = emailSubjectLinkedUpDown.Items[3].ToString();
			Preferences.EmailBody4 = emailBodyLinkedUpDown.Items[3].ToString();
			Preferences.EmailCommand4 = emailCommandLinkedUpDown.Items[3].ToString();
			
			Preferences.EmailTo5 = emailToLinkedUpDown.Items[4].ToString();
			Preferences.EmailSubject5 = emailSubjectLinkedUpDown.Items[4].ToString();
			Preferences.EmailBody5 = emailBodyLinkedUpDown.Items[4].ToString();
			Preferences.EmailCommand5 = emailCommandLinkedUpDown.Items[4].ToString();
			
			Preferences.EmailTo6 = emailToLinkedUpDown.Items[5].ToString();
			Preferences.EmailSubject6 = emailSubjectLinkedUpDown.Items[5].ToString();
			Preferences.EmailBody6 = emailBodyLinkedUpDown.Items[5].ToString();
			Preferences.EmailCommand6 = emailCommandLinkedUpDown.Items[5].ToString();
			
			Preferences.EmailTo7 = emailToLinkedUpDown.Items[6].ToString();
			Preferences.EmailSubject7 = emailSubjectLinkedUpDown.Items[6].ToString();
			Preferences.EmailBody7 = emailBodyLinkedUpDown.Items[6].ToString();
			Preferences.EmailCommand7 = emailCommandLinkedUpDown.Items[6].ToString();
			
			Preferences.EmailTo8 = emailToLinkedUpDown.Items[7].ToString();
			Preferences.EmailSubject8 = emailSubjectLinkedUpDown.Items[7].ToString();
			Preferences.EmailBody8 = emailBodyLinkedUpDown.Items[7].ToString();
			Preferences.EmailCommand8 = emailCommandLinkedUpDown.Items[7].ToString();
		}
		
		/// <summary>
		/// Advances the poll count on every call, even while a download is in flight. With a poll
		/// of 10, a download starts on the tenth call after the last start, or on the first call
		/// after the busy download ends if that comes later.
		/// </summary>
		private static void do_web()
		{
			webTimer++;
			
			if ((webTimer >= Preferences.WebScrapingPoll) && !webBusy)
			{
				webTimer = 0;
				
				if (webClient == null)
				{
					webClient = new WebClient();
					webClient.DownloadStringCompleted += new DownloadStringCompletedEventHandler(DownloadStringCallback);
				}
				
				try
				{
					// new Uri throws on an empty or relative address, and the catch swallows it.
					// The timer has already been reset, so the next try comes after another full
					// period.
					webClient.DownloadStringAsync(new Uri(Preferences.WebScrapingURL));
					
					// The log entry is written when the request starts, before the page has
					// arrived.
					activityLog.AppendLine("Webpage " + Preferences.WebScrapingURL + " loaded at " + System.DateTime.Now);
					// webBusy is set only after the start succeeded, so a failed start never
					// blocks later polls.
					webBusy = true;
				}
				catch
				{
				}
			}
		}

		private static void do_email()
		{
			string body = null;
			string to = null;
			string subject = null;

			// Evaluate email expressions and send email
			
			if (!(Preferences.EmailHost == "") && !(Preferences.EmailFrom == ""))
			{
				// The count advances only while the limit is on; with it off, the gate below is
				// always open.
				if (Preferences.EmailLimit)
				{
					emailTimer++;
				}
				
				// With 10 minutes the gate opens after 600 counted calls. The count keeps rising
				// until a full command line arrives, so the first line after the wait is handled
				// at once.
				if (!Preferences.EmailLimit || (emailTimer >= (Preferences.EmailMinutes * 60)))
				{
					// While a send is in flight, no bytes are read, so they stay queued in the
					// port.
					if (!emailBusy)
					{
						// Read any command from JellyBean.
						
						if (DevicePort.Open(true))
						{
							// At most 64 characters are read per call, and reading stops after a
							// newline. A 100-character line takes two calls, and emailCommand
							// carries the first 64 over.
							int maxChars = 64;
							int i = 0;
							
							// Read one line of data (1st char is the first to receive)
							
							while (DevicePort.BytesToRead > 0)
							{
								int received = DevicePort.Read(false);
								emailCommand += (char)received;

								if (received == '\n')
								{
									break;
								}
								
								i++;
								
								if (i >= maxChars)
								{
									break;
								}
							}
						}
						
						// Only a complete line is matched. Resetting the timer here starts the
						// next limit window even if no rule matches the line.
						if (emailCommand.EndsWith("\n"))
						{
							emailTimer = 0;
							
							// Remove newline and any carriage returns from command before evaluating expressions
							
							emailCommand = emailCommand.Replace("\n", "");
							emailCommand = emailCommand.Replace("\r", "");
							
							activityLog.AppendLine("Received string from JellyBean: " + emailCommand);
							
							// All three start empty, so a line that matches no rule leaves to
							// empty and nothing is sent.
							subject = body = to = "";
							
							// Allow for 8 options of regexp/var/result sets
							
							try
							{
								Regex rx = null;
								Match match = null;
								bool validExpr = false;
								
								if (Preferences.EmailCommand1 != "")
								{
									// Command patterns use only IgnoreCase, unlike the web
									// expressions, which also use Multiline. A throw here or in a
									// later slot is swallowed without a log entry.
									rx = new Regex(Preferences.EmailCommand1, RegexOptions.IgnoreCase);
									match = rx.Match(emailCommand);
									validExpr = match.Success;
									
									if (validExpr)
									{
										// The address is used as saved; only the subject and body
										// go through group substitution.
										to = Preferences.EmailTo1;
										subject = match.Result(Preferences.EmailSubject1);
										body = match.Result(Preferences.EmailBody1);
									}
								}
								
								if (!validExpr)
								{
									if (Preferences.EmailCommand2 != "")
									{
										rx = new Regex(Preferences.EmailCommand2, RegexOptions.IgnoreCase);
										match = rx.Match(emailCommand);
										validExpr = match.Success;
										
										if (validExpr)
										{
											to = Preferences.EmailTo2;
											subject = match.Result(Preferences.EmailSubject2);
											body = match.Result(Preferences.EmailBody2);
										}
									}
								}
								
								if (!validExpr)
								{
									if (Preferences.EmailCommand3 != "")
									{
										rx = new Regex(Preferences.EmailCommand3, RegexOptions.IgnoreCase);
										match = rx.Match(emailCommand);
										validExpr = match.Success;
										
										if (validExpr)
										{
											to = Preferences.EmailTo3;
											subject = match.Result(Preferences.EmailSubject3);
											body = match.Result(Preferences.EmailBody3);
										}
									}
								}
								
								if (!validExpr)
								{
									if (Preferences.EmailCommand4 != "")
									{
										rx = new Regex(Preferences.EmailCommand4, RegexOptions.IgnoreCase);
										match = rx.Match(emailCommand);
										validExpr = match.Success;
										
										if (validExpr)
										{
											to = Preferences.EmailTo4;
											subject = match.Result(Preferences.EmailSubject4);
											body = match.Result(Preferences.EmailBody4);
										}
									}
								}
								
								if (!validExpr)
								{
									if (Preferences.EmailCommand5 != "")
									{
										rx = new Regex(Preferences.EmailCommand5, RegexOptions.IgnoreCase);
										match = rx.Match(emailCommand);
										validExpr = match.Success;
										
										if (validExpr)
										{
											to = Preferences.EmailTo5;
											subject = match.Result(Preferences.EmailSubject5);
											body = match.Result(Preferences.EmailBody5);
										}
									}
								}
								
								if (!validExpr)
								{
									if (Preferences.EmailCommand6 != "")
									{
										rx = new Regex(Preferences.EmailCommand6, RegexOptions.IgnoreCase);
										match = rx.Match(emailCommand);
										validExpr = match.Success;
										
										if (validExpr)
										{
											to = Preferences.EmailTo6;
											subject = match.Result(Preferences.EmailSubject6);
											body = match.Result(Preferences.EmailBody6);
										}
									}
								}
								
								if (!validExpr)
								{
									if (Preferences.EmailCommand7 != "")
									{
										rx = new Regex(Preferences.EmailCommand7, RegexOptions.IgnoreCase);
										match = rx.Match(emailCommand);
										validExpr = match.Success;
										
										if (validExpr)
										{
											to = Preferences.EmailTo7;
											subject = match.Result(Preferences.EmailSubject7);
											body = match.Result(Preferences.EmailBody7);
										}
									}
								}
								
								if (!validExpr)
								{
									if (Preferences.EmailCommand8 != "")
									{
										rx = new Regex(Preferences.EmailCommand8, RegexOptions.IgnoreCase);
										match = rx.Match(emailCommand);
										validExpr = match.Success;
										
										if (validExpr)
										{
											to = Preferences.EmailTo8;
											subject = match.Result(Preferences.EmailSubject8);
											body = match.Result(Preferences.EmailBody8);
										}
									}
								}
							}
							catch
							{
							}
							
							// Cleared whether or not a rule matched, so the next line starts
							// fresh.
							emailCommand = "";
							
							// If valid
							
							if (to != "")
							{
								// Handle escape characters
								
								body = body.Replace("\\n", "\n");
								body = body.Replace("\\r", "\r");
								
								try
								{
									// The completed handler is attached only when the client is
									// created, so each send triggers one callback.
									if (emailClient == null)
									{
										emailClient = new SmtpClient();
										emailClient.DeliveryMethod = SmtpDeliveryMethod.Network;
										emailClient.SendCompleted += new SendCompletedEventHandler(SendCompletedCallback);
									}
									
									// An empty username makes the client use the default
									// credentials; otherwise the saved username and the
									// passed-through password are used.
									if (Preferences.EmailUsername == "")
									{
										emailClient.UseDefaultCredentials = true;
									}
									else
									{
										emailClient.UseDefaultCredentials = false;
										emailClient.Credentials = new System.Net.NetworkCredential(Preferences.EmailUsername, Module1.mash(Preferences.EmailPassword));
									}
									
									emailClient.Host = Preferences.EmailHost;
									
									// A port of 0 leaves the client's current port unchanged.
									if (Preferences.EmailPort > 0)
									{
										emailClient.Port = Preferences.EmailPort;
									}

									// MailAddress throws on a malformed From or To address; the
									// catch logs it, and emailBusy stays false.
									message = new System.Net.Mail.MailMessage(new System.Net.Mail.MailAddress(Preferences.EmailFrom), new System.Net.Mail.MailAddress(to));
									
									message.Subject = subject;
									message.Body = body;

									// Once SendAsync has started, emailBusy blocks device reads
									// until SendCompletedCallback runs; that callback reads the
									// static message.
									emailClient.SendAsync(message, new object());
									
									emailBusy = true;
								}
								catch (Exception e)
								{
									activityLog.AppendLine("Email error: " + e.Message + " at " + System.DateTime.Now);
									activityLog.AppendLine();
								}
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Removes the placeholder when the box gets focus, so the user types into an empty field.
		/// </summary>
		private void urlTextBox_Enter(object sender, System.EventArgs e)
		{
			if (urlTextBox.Text.StartsWith("<Enter "))
			{
				urlTextBox.Text = "";
			}
		}
		
		/// <summary>
		/// Enter navigates the same way the Go button does, as long as the box is not empty.
		/// </summary>
		private void urlTextBox_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((e.KeyCode == System.Windows.Forms.Keys.Enter) && (urlTextBox.Text != ""))
			{
				this.goButton_Click(sender, new System.EventArgs());
			}
		}
		
		/// <summary>
		/// Ignores empty and placeholder text, which is what lets init_web call this
		/// unconditionally. Old source is cleared and the rendered view shown, so nothing stale
		/// appears before the completion handlers refill the source.
		/// </summary>
		private void goButton_Click(System.Object sender, System.EventArgs e)
		{
			if ((urlTextBox.Text != "") && !urlTextBox.Text.StartsWith("<Enter "))
			{
				try
				{
					webBrowser.Navigate(urlTextBox.Text);
				}
				catch
				{
				}
				
				this.htmlRichTextBox.Text = "";
				this.sourceCheckBox.Checked = false;
				webBrowser.Visible = true;
				htmlRichTextBox.Visible = false;
			}
		}
		
		/// <summary>
		/// The address box follows the page actually reached, including after redirects and clicked
		/// links.
		/// </summary>
		private void webBrowser_Navigated(System.Object sender, System.Windows.Forms.WebBrowserNavigatedEventArgs e)
		{
			this.urlTextBox.Text = webBrowser.Url.ToString();
		}
		
		/// <summary>
		/// Copies the page source into the source box only once the browser reports the whole
		/// document complete; any exception is ignored.
		/// </summary>
		private void webBrowser_DocumentCompleted(System.Object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
		{
			if (webBrowser.ReadyState == WebBrowserReadyState.Complete)
			{
				try
				{
					htmlRichTextBox.Text = webBrowser.DocumentText;
				}
				catch
				{
				}
			}
		}
		
		/// <summary>
		/// Also copies the source when the progress value equals -1, with exceptions ignored.
		/// </summary>
		private void webBrowser_ProgressChanged(System.Object sender, System.Windows.Forms.WebBrowserProgressChangedEventArgs e)
		{
			if (e.CurrentProgress == -1)
			{
				try
				{
					htmlRichTextBox.Text = webBrowser.DocumentText;
				}
				catch
				{
				}
			}
		}
		
		/// <summary>
		/// Shows exactly one of the two overlapping views, based on the check box.
		/// </summary>
		private void sourceCheckBox_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			webBrowser.Visible = !sourceCheckBox.Checked;
			
			htmlRichTextBox.Visible = sourceCheckBox.Checked;
		}
		
		/// <summary>
		/// Tests the pair currently shown against the source box, which holds the browser's copy of
		/// the page, not a fresh download; with no page loaded it reports No match. It uses the
		/// same regex options and escape handling as DownloadStringCallback, so a result shown here
		/// is what a poll of the same text would send.
		/// </summary>
		private void evaluateButton_Click(object sender, System.EventArgs e)
		{
			if ((expressionLinkedUpDown.Text != "") && !expressionLinkedUpDown.Text.StartsWith("<Enter "))
			{
				try
				{
					string result;
					
					Regex rx = new Regex(expressionLinkedUpDown.Text, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnoreCase);
					
					Match match = rx.Match(htmlRichTextBox.Text);
					
					if (match.Success)
					{
						result = match.Result(resultLinkedUpDown.Text);
						
						// Handle escaped characters
						
						result = result.Replace("\\n", "\n");
						result = result.Replace("\\r", "\r");
						
						MessageBox.Show(result, "Web Scraping", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
					{
						MessageBox.Show("No match", "Web Scraping", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
				catch
				{
					MessageBox.Show("Expression error", "Web Scraping", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}
		
		/// <summary>
		/// A link whose text contains "examples" opens expressions.chm from the help folder under
		/// the startup path; any other link text goes to Help.ShowHelp as given. Failures are
		/// ignored.
		/// </summary>
		private void introRichTextBox_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
		{
			// If the link is the examples link then open the associated chm file.
			
			if (e.LinkText.Contains("examples"))
			{
				string helpFile = Application.StartupPath + "\\help\\expressions.chm";

				try
				{
					Help.ShowHelp(this, helpFile);
				}
				catch
				{
				}
			}
			else
			{
				// All other links follow LinkText
				
				try
				{
					Help.ShowHelp(this, e.LinkText);
				}
				catch
				{
				}
			}
		}
		
		/// <summary>
		/// Opens the same local expressions.chm file as the examples link; failures are ignored.
		/// </summary>
		private void expressionLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Open the chm file
			
			string helpFile = Application.StartupPath + "\\help\\expressions.chm";
			
			try
			{
				Help.ShowHelp(this, helpFile);
			}
			catch
			{
			}
		}
		
		private void emailHostTextBox_Enter(object sender, System.EventArgs e)
		{
			if (emailHostTextBox.Text.StartsWith("<Enter "))
			{
				emailHostTextBox.Text = "";
			}
		}
		
		private void emailUsernameTextBox_Enter(object sender, System.EventArgs e)
		{
			if (emailUsernameTextBox.Text.StartsWith("<Enter "))
			{
				emailUsernameTextBox.Text = "";
			}
		}
		
		/// <summary>
		/// Switches to asterisks once focused, because init_email leaves the mask off when no
		/// password is stored.
		/// </summary>
		private void emailPasswordTextBox_Enter(object sender, System.EventArgs e)
		{
			if (emailPasswordTextBox.Text.StartsWith("<Enter "))
			{
				emailPasswordTextBox.Text = "";
			}
			
			emailPasswordTextBox.PasswordChar = '*';
		}
		
		private void emailFromTextBox_Enter(object sender, System.EventArgs e)
		{
			if (emailFromTextBox.Text.StartsWith("<Enter "))
			{
				emailFromTextBox.Text = "";
			}
		}
		
		/// <summary>
		/// Keeps the minutes box editable only while the limit is on; set_email still parses its
		/// text either way.
		/// </summary>
		private void emailLimitCheckBox_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			emailMinutesTextBox.Enabled = emailLimitCheckBox.Checked;
		}
		
		/// <summary>
		/// Copies the shared log only when the tab is entered, so entries added later appear the
		/// next time. A start of Int32.MaxValue is clamped to the end of the text, so the caret
		/// lands after the last entry before scrolling.
		/// </summary>
		private void logTabPage_Enter(object sender, System.EventArgs e)
		{
			logRichTextBox.Text = activityLog.ToString();
			
			logRichTextBox.SelectionStart = System.Int32.MaxValue;
			logRichTextBox.SelectionLength = 0;
			logRichTextBox.ScrollToCaret();
		}
		
		/// <summary>
		/// Empties the shared builder, so the log is cleared for every dialog and for later views,
		/// not just this one.
		/// </summary>
		private void clearLogButton_Click(System.Object sender, System.EventArgs e)
		{
			activityLog.Length = 0;
			logRichTextBox.Clear();
		}
		
		/// <summary>
		/// Only the controls change; set_all has to run before Preferences see the cleared values.
		/// </summary>
		private void resetAllButton_Click(object sender, System.EventArgs e)
		{
			reset_all();
		}
		
		/// <summary>
		/// Saves every tab into Preferences through set_all, even when a failed check then keeps
		/// the dialog open.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e)
		{
			set_all();
			// Mono closes a modal form as soon as DialogResult is set, so it is set only once
			// set_all has not asked to keep the dialog open.
			if (!keepOpen)
				DialogResult = DialogResult.OK;
		}
		
		/// <summary>
		/// Uses the same save path as okButton_Click but closes with Yes instead of OK, which is
		/// the only difference between the two.
		/// </summary>
		private void buildButton_Click(object sender, System.EventArgs e)
		{
			set_all();
			if (!keepOpen)
				DialogResult = DialogResult.Yes;
		}
	}
}
