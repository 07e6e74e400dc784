/*
 * Runs the main window of a BASIC editor and compiler, restoring settings from Preferences at
 * start and routing each menu command either to the active child window's text box or to the box
 * the shared context menu was opened on. Compiling passes the active BASIC window's text to
 * Compiler.Compile and keeps the program address and size in fields. Download and Verify stay
 * disabled until a compile has no errors, and program then passes those two fields to the Program
 * dialog. Opening and saving files update a four-entry recent-files list kept in Preferences and
 * redrawn by update_history. update_menus_toolstrip recomputes which menu items are enabled when a
 * child window is activated, after a compile and after a paste, and a one-second timer calls
 * Internet.Server for the life of the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JellyBean
{
	/// <summary>
	/// The MDI main window. It holds the menus, the status bar and the context menu that every
	/// child window shares, and it loads the settings at start and saves them on exit.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Title of the BASIC window compiled last. Report matches it to find the window that a
		/// result line refers to.
		/// </summary>
		public string last_compiled = "";

		/// <summary>
		/// Owns the timer and the context menu, so Dispose frees them along with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveAsMenuItem;
		private System.Windows.Forms.ToolStripSeparator historySeparator;
		private System.Windows.Forms.ToolStripMenuItem history1MenuItem;
		private System.Windows.Forms.ToolStripMenuItem history2MenuItem;
		private System.Windows.Forms.ToolStripMenuItem history3MenuItem;
		private System.Windows.Forms.ToolStripMenuItem history4MenuItem;
		private System.Windows.Forms.ToolStripSeparator exitSeparator;
		private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editMenuItem;
		private System.Windows.Forms.ToolStripMenuItem undoMenuItem;
		private System.Windows.Forms.ToolStripSeparator editSeparator;
		private System.Windows.Forms.ToolStripMenuItem cutMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copyMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pasteMenuItem;
		private System.Windows.Forms.ToolStripMenuItem selectAllMenuItem;
		private System.Windows.Forms.ToolStripMenuItem optionsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fontMenuItem;
		private System.Windows.Forms.ToolStripMenuItem syntaxHighlightingMenuItem;
		private System.Windows.Forms.ToolStripMenuItem showTipsMenuItem;
		private System.Windows.Forms.ToolStripSeparator optionsSeparator;
		private System.Windows.Forms.ToolStripMenuItem compilerOptionsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem picOptionsMenuItem;
		private System.Windows.Forms.ToolStripSeparator autoSeparator;
		private System.Windows.Forms.ToolStripMenuItem autoDownloadMenuItem;
		private System.Windows.Forms.ToolStripMenuItem autoRunMenuItem;
		private System.Windows.Forms.ToolStripMenuItem programMenuItem;
		private System.Windows.Forms.ToolStripMenuItem compileMenuItem;
		private System.Windows.Forms.ToolStripMenuItem downloadMenuItem;
		private System.Windows.Forms.ToolStripMenuItem verifyMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem wizardMenuItem;
		private System.Windows.Forms.ToolStripMenuItem internetMenuItem;
		private System.Windows.Forms.ToolStripMenuItem consoleMenuItem;
		/// <summary>
		/// Ticks every 1000 ms once the constructor starts it, and runs on the UI thread like any
		/// Windows Forms timer.
		/// </summary>
		private System.Windows.Forms.Timer serverTimer;
		private System.Windows.Forms.ToolStripMenuItem windowMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutMenuItem;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripStatusLabel statusLabel;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem undoContextMenuItem;
		private System.Windows.Forms.ToolStripSeparator contextSeparator1;
		private System.Windows.Forms.ToolStripMenuItem cutContextMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copyContextMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pasteContextMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleteContextMenuItem;
		private System.Windows.Forms.ToolStripSeparator contextSeparator2;
		private System.Windows.Forms.ToolStripMenuItem selectAllContextMenuItem;

		/// <summary>
		/// The report and assembler windows are reused from one compile to the next and are created
		/// again only after they have been closed and disposed.
		/// </summary>
		private Report report;
		private Assembler assembler;
		private ConsoleWindow console;
		/// <summary>
		/// One dialog instance is created in the constructor and shown each time the Internet
		/// Wizard is chosen, so whatever it holds carries over between openings.
		/// </summary>
		private Internet internet;
		/// <summary>
		/// The last compile's program, in words, and whether it compiled without errors.
		/// </summary>
		private ushort prog_addr;
		private ushort prog_size;
		/// <summary>
		/// Set only by compile. It therefore describes the last compile, whichever window is active
		/// now.
		/// </summary>
		private bool compiled;

		/// <summary>
		/// Windows Forms needs a single-threaded apartment for the clipboard and the common dialogs
		/// used here.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Must run before any control is created for visual styles to take effect.
			Application.EnableVisualStyles();
			// Blocks until this window closes, and closing it ends the application.
			Application.Run(new Form1());
		}

		public Form1()
		{
			InitializeComponent();

			// Settings have to be loaded before any of them is read; the check marks below copy
			// the loaded values.
			Preferences.Load();
			if (Preferences.Maximised)
				this.WindowState = FormWindowState.Maximized;
			syntaxHighlightingMenuItem.Checked = Preferences.SyntaxHighlighting;
			showTipsMenuItem.Checked = Preferences.ShowTips;
			autoDownloadMenuItem.Checked = Preferences.AutoDownload;
			autoRunMenuItem.Checked = Preferences.AutoRun;
			// The Internet dialog also creates the activity log that Server writes, so the
			// server's timer starts only after it.
			internet = new Internet(this);
			serverTimer.Start();
			// Fills the recent-file items from the history that was just loaded.
			update_history();
			// No child window is open yet and compiled is false, so this disables Save, Compile,
			// Download, Verify and the Edit items.
			update_menus_toolstrip();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveAsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.historySeparator = new System.Windows.Forms.ToolStripSeparator();
			this.history1MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.history2MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.history3MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.history4MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.undoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.cutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.selectAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fontMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.syntaxHighlightingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showTipsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optionsSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.compilerOptionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.picOptionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.autoSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.autoDownloadMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.autoRunMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.programMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.compileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.downloadMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.verifyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.wizardMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.internetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.consoleMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.serverTimer = new System.Windows.Forms.Timer(this.components);
			this.windowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.undoContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.cutContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.selectAllContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip.SuspendLayout();
			this.statusStrip.SuspendLayout();
			this.contextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileMenuItem,
			this.editMenuItem,
			this.programMenuItem,
			this.toolsMenuItem,
			this.optionsMenuItem,
			this.windowMenuItem,
			this.helpMenuItem});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.MdiWindowListItem = this.windowMenuItem;
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(1016, 24);
			this.menuStrip.TabIndex = 0;
			// 
			// fileMenuItem
			// 
			this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.newMenuItem,
			this.openMenuItem,
			this.saveMenuItem,
			this.saveAsMenuItem,
			this.historySeparator,
			this.history1MenuItem,
			this.history2MenuItem,
			this.history3MenuItem,
			this.history4MenuItem,
			this.exitSeparator,
			this.exitMenuItem});
			this.fileMenuItem.Name = "fileMenuItem";
			this.fileMenuItem.Text = "&File";
			// 
			// newMenuItem
			// 
			this.newMenuItem.Name = "newMenuItem";
			this.newMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
			this.newMenuItem.Text = "&New";
			this.newMenuItem.Click += new System.EventHandler(this.newMenuItem_Click);
			// 
			// openMenuItem
			// 
			this.openMenuItem.Name = "openMenuItem";
			this.openMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.openMenuItem.Text = "&Open...";
			this.openMenuItem.Click += new System.EventHandler(this.openMenuItem_Click);
			// 
			// saveMenuItem
			// 
			this.saveMenuItem.Name = "saveMenuItem";
			this.saveMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.saveMenuItem.Text = "&Save";
			this.saveMenuItem.Click += new System.EventHandler(this.saveMenuItem_Click);
			// 
			// saveAsMenuItem
			// 
			this.saveAsMenuItem.Name = "saveAsMenuItem";
			this.saveAsMenuItem.Text = "Save &As...";
			this.saveAsMenuItem.Click += new System.EventHandler(this.saveAsMenuItem_Click);
			// 
			// historySeparator
			// 
			this.historySeparator.Name = "historySeparator";
			// 
			// history1MenuItem
			// 
			this.history1MenuItem.Name = "history1MenuItem";
			this.history1MenuItem.Click += new System.EventHandler(this.historyMenuItem_Click);
			// 
			// history2MenuItem
			// 
			this.history2MenuItem.Name = "history2MenuItem";
			this.history2MenuItem.Click += new System.EventHandler(this.historyMenuItem_Click);
			// 
			// history3MenuItem
			// 
			this.history3MenuItem.Name = "history3MenuItem";
			this.history3MenuItem.Click += new System.EventHandler(this.historyMenuItem_Click);
			// 
			// history4MenuItem
			// 
			this.history4MenuItem.Name = "history4MenuItem";
			this.history4MenuItem.Click += new System.EventHandler(this.historyMenuItem_Click);
			// 
			// exitSeparator
			// 
			this.exitSeparator.Name = "exitSeparator";
			// 
			// exitMenuItem
			// 
			this.exitMenuItem.Name = "exitMenuItem";
			this.exitMenuItem.Text = "E&xit";
			this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
			// 
			// editMenuItem
			// 
			this.editMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.undoMenuItem,
			this.editSeparator,
			this.cutMenuItem,
			this.copyMenuItem,
			this.pasteMenuItem,
			this.selectAllMenuItem});
			this.editMenuItem.Name = "editMenuItem";
			this.editMenuItem.Text = "&Edit";
			// 
			// undoMenuItem
			// 
			this.undoMenuItem.Name = "undoMenuItem";
			this.undoMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
			this.undoMenuItem.Text = "&Undo";
			this.undoMenuItem.Click += new System.EventHandler(this.undoMenuItem_Click);
			// 
			// editSeparator
			// 
			this.editSeparator.Name = "editSeparator";
			// 
			// cutMenuItem
			// 
			this.cutMenuItem.Name = "cutMenuItem";
			this.cutMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
			this.cutMenuItem.Text = "Cu&t";
			this.cutMenuItem.Click += new System.EventHandler(this.cutMenuItem_Click);
			// 
			// copyMenuItem
			// 
			this.copyMenuItem.Name = "copyMenuItem";
			this.copyMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.copyMenuItem.Text = "&Copy";
			this.copyMenuItem.Click += new System.EventHandler(this.copyMenuItem_Click);
			// 
			// pasteMenuItem
			// 
			this.pasteMenuItem.Name = "pasteMenuItem";
			this.pasteMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
			this.pasteMenuItem.Text = "&Paste";
			this.pasteMenuItem.Click += new System.EventHandler(this.pasteMenuItem_Click);
			// 
			// selectAllMenuItem
			// 
			this.selectAllMenuItem.Name = "selectAllMenuItem";
			this.selectAllMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
			this.selectAllMenuItem.Text = "Select &All";
			this.selectAllMenuItem.Click += new System.EventHandler(this.selectAllMenuItem_Click);
			// 
			// optionsMenuItem
			// 
			this.optionsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fontMenuItem,
			this.syntaxHighlightingMenuItem,
			this.showTipsMenuItem,
			this.optionsSeparator,
			this.compilerOptionsMenuItem,
			this.picOptionsMenuItem,
			this.autoSeparator,
			this.autoDownloadMenuItem,
			this.autoRunMenuItem});
			this.optionsMenuItem.Name = "optionsMenuItem";
			this.optionsMenuItem.Text = "&Options";
			// 
			// fontMenuItem
			// 
			this.fontMenuItem.Name = "fontMenuItem";
			this.fontMenuItem.Text = "&Font...";
			this.fontMenuItem.Click += new System.EventHandler(this.fontMenuItem_Click);
			// 
			// syntaxHighlightingMenuItem
			// 
			this.syntaxHighlightingMenuItem.Name = "syntaxHighlightingMenuItem";
			this.syntaxHighlightingMenuItem.Text = "&Syntax Highlighting";
			this.syntaxHighlightingMenuItem.Click += new System.EventHandler(this.syntaxHighlightingMenuItem_Click);
			// 
			// showTipsMenuItem
			// 
			this.showTipsMenuItem.Name = "showTipsMenuItem";
			this.showTipsMenuItem.Text = "Show &Tips";
			this.showTipsMenuItem.Click += new System.EventHandler(this.showTipsMenuItem_Click);
			// 
			// optionsSeparator
			// 
			this.optionsSeparator.Name = "optionsSeparator";
			// 
			// compilerOptionsMenuItem
			// 
			this.compilerOptionsMenuItem.Name = "compilerOptionsMenuItem";
			this.compilerOptionsMenuItem.Text = "&Compiler Options...";
			this.compilerOptionsMenuItem.Click += new System.EventHandler(this.compilerOptionsMenuItem_Click);
			// 
			// picOptionsMenuItem
			// 
			this.picOptionsMenuItem.Name = "picOptionsMenuItem";
			this.picOptionsMenuItem.Text = "&PIC Options...";
			this.picOptionsMenuItem.Click += new System.EventHandler(this.picOptionsMenuItem_Click);
			// 
			// autoSeparator
			// 
			this.autoSeparator.Name = "autoSeparator";
			// 
			// autoDownloadMenuItem
			// 
			this.autoDownloadMenuItem.Name = "autoDownloadMenuItem";
			this.autoDownloadMenuItem.Text = "Auto &Download";
			this.autoDownloadMenuItem.Click += new System.EventHandler(this.autoDownloadMenuItem_Click);
			// 
			// autoRunMenuItem
			// 
			this.autoRunMenuItem.Name = "autoRunMenuItem";
			this.autoRunMenuItem.Text = "Auto &Run";
			this.autoRunMenuItem.Click += new System.EventHandler(this.autoRunMenuItem_Click);
			// 
			// programMenuItem
			// 
			this.programMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.compileMenuItem,
			this.downloadMenuItem,
			this.verifyMenuItem});
			this.programMenuItem.Name = "programMenuItem";
			this.programMenuItem.Text = "&Program";
			// 
			// compileMenuItem
			// 
			this.compileMenuItem.Name = "compileMenuItem";
			this.compileMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
			this.compileMenuItem.Text = "&Compile";
			this.compileMenuItem.Click += new System.EventHandler(this.compileMenuItem_Click);
			// 
			// downloadMenuItem
			// 
			this.downloadMenuItem.Name = "downloadMenuItem";
			this.downloadMenuItem.Text = "&Download";
			this.downloadMenuItem.Click += new System.EventHandler(this.downloadMenuItem_Click);
			// 
			// verifyMenuItem
			// 
			this.verifyMenuItem.Name = "verifyMenuItem";
			this.verifyMenuItem.Text = "&Verify";
			this.verifyMenuItem.Click += new System.EventHandler(this.verifyMenuItem_Click);
			// 
			// toolsMenuItem
			// 
			this.toolsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.wizardMenuItem,
			this.internetMenuItem,
			this.consoleMenuItem});
			this.toolsMenuItem.Name = "toolsMenuItem";
			this.toolsMenuItem.Text = "&Tools";
			// 
			// wizardMenuItem
			// 
			this.wizardMenuItem.Name = "wizardMenuItem";
			this.wizardMenuItem.Text = "&I/O Wizard...";
			this.wizardMenuItem.Click += new System.EventHandler(this.wizardMenuItem_Click);
			// 
			// internetMenuItem
			// 
			this.internetMenuItem.Name = "internetMenuItem";
			this.internetMenuItem.Text = "I&nternet Wizard...";
			this.internetMenuItem.Click += new System.EventHandler(this.internetMenuItem_Click);
			// 
			// consoleMenuItem
			// 
			this.consoleMenuItem.Name = "consoleMenuItem";
			this.consoleMenuItem.Text = "&Console";
			this.consoleMenuItem.Click += new System.EventHandler(this.consoleMenuItem_Click);
			// 
			// serverTimer
			// 
			this.serverTimer.Interval = 1000;
			this.serverTimer.Tick += new System.EventHandler(this.serverTimer_Tick);
			// 
			// windowMenuItem
			// 
			this.windowMenuItem.Name = "windowMenuItem";
			this.windowMenuItem.Text = "&Window";
			// 
			// helpMenuItem
			// 
			this.helpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.aboutMenuItem});
			this.helpMenuItem.Name = "helpMenuItem";
			this.helpMenuItem.Text = "&Help";
			// 
			// aboutMenuItem
			// 
			this.aboutMenuItem.Name = "aboutMenuItem";
			this.aboutMenuItem.Text = "&About...";
			this.aboutMenuItem.Click += new System.EventHandler(this.aboutMenuItem_Click);
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.statusLabel});
			this.statusStrip.Location = new System.Drawing.Point(0, 712);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(1016, 22);
			this.statusStrip.TabIndex = 1;
			// 
			// statusLabel
			// 
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Spring = true;
			this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.undoContextMenuItem,
			this.contextSeparator1,
			this.cutContextMenuItem,
			this.copyContextMenuItem,
			this.pasteContextMenuItem,
			this.deleteContextMenuItem,
			this.contextSeparator2,
			this.selectAllContextMenuItem});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// undoContextMenuItem
			// 
			this.undoContextMenuItem.Name = "undoContextMenuItem";
			this.undoContextMenuItem.Text = "&Undo";
			this.undoContextMenuItem.Click += new System.EventHandler(this.undoContextMenuItem_Click);
			// 
			// contextSeparator1
			// 
			this.contextSeparator1.Name = "contextSeparator1";
			// 
			// cutContextMenuItem
			// 
			this.cutContextMenuItem.Name = "cutContextMenuItem";
			this.cutContextMenuItem.Text = "Cu&t";
			this.cutContextMenuItem.Click += new System.EventHandler(this.cutContextMenuItem_Click);
			// 
			// copyContextMenuItem
			// 
			this.copyContextMenuItem.Name = "copyContextMenuItem";
			this.copyContextMenuItem.Text = "&Copy";
			this.copyContextMenuItem.Click += new System.EventHandler(this.copyContextMenuItem_Click);
			// 
			// pasteContextMenuItem
			// 
			this.pasteContextMenuItem.Name = "pasteContextMenuItem";
			this.pasteContextMenuItem.Text = "&Paste";
			this.pasteContextMenuItem.Click += new System.EventHandler(this.pasteContextMenuItem_Click);
			// 
			// deleteContextMenuItem
			// 
			this.deleteContextMenuItem.Name = "deleteContextMenuItem";
			this.deleteContextMenuItem.Text = "&Delete";
			this.deleteContextMenuItem.Click += new System.EventHandler(this.deleteContextMenuItem_Click);
			// 
			// contextSeparator2
			// 
			this.contextSeparator2.Name = "contextSeparator2";
			// 
			// selectAllContextMenuItem
			// 
			this.selectAllContextMenuItem.Name = "selectAllContextMenuItem";
			this.selectAllContextMenuItem.Text = "Select &All";
			this.selectAllContextMenuItem.Click += new System.EventHandler(this.selectAllContextMenuItem_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.menuStrip);
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.menuStrip;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "JellyBean";
			this.MdiChildActivate += new System.EventHandler(this.Form1_MdiChildActivate);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.contextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// The one context menu that every child window's text box shows. Its items act on the box
		/// it was opened on.
		/// </summary>
		public ContextMenuStrip getContextMenuStrip()
		{
			return contextMenuStrip;
		}

		public void show_message(string message)
		{
			// Replaces any earlier message rather than adding to it.
			statusLabel.Text = message;
		}

		/// <summary>
		/// The text box of the active child window, or null when no child is open.
		/// </summary>
		private RichTextBox active_box()
		{
			// Looks only at the child's direct controls and returns the first RichTextBox it
			// finds.
			Form child = this.ActiveMdiChild;
			if (child != null)
				foreach (Control control in child.Controls)
					if (control is RichTextBox)
						return (RichTextBox)control;
			return null;
		}

		/// <summary>
		/// Enables the menu items that fit the active child window and its selection.
		/// </summary>
		public void update_menus_toolstrip()
		{
			RichTextBox box = active_box();
			// Both flags are false when there is no box. Because editable is checked first,
			// box.CanUndo below is read only when a box exists.
			bool editable = box != null && !box.ReadOnly;
			bool selected = box != null && box.SelectionLength > 0;

			// A report or assembler window being active disables these items, because they need a
			// BASIC window.
			saveMenuItem.Enabled = saveAsMenuItem.Enabled = compileMenuItem.Enabled = this.ActiveMdiChild is BASIC;
			downloadMenuItem.Enabled = verifyMenuItem.Enabled = compiled;
			undoMenuItem.Enabled = editable && box.CanUndo;
			cutMenuItem.Enabled = editable && selected;
			// Copy is allowed in read-only boxes, while cut, paste and undo need an editable one.
			copyMenuItem.Enabled = selected;
			pasteMenuItem.Enabled = editable;
			selectAllMenuItem.Enabled = box != null;
		}

		private void Form1_MdiChildActivate(object sender, EventArgs e)
		{
			update_menus_toolstrip();
		}

		private void Form1_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Only reached once every child window has agreed to close.
			Preferences.Maximised = this.WindowState == FormWindowState.Maximized;
			// Writes every setting, including the Maximised flag set just above.
			Preferences.Save();
		}

		// File menu ---------------------------------------------------

		private void newMenuItem_Click(object sender, EventArgs e)
		{
			// The one-argument constructor makes a window with no file behind it, so its filename
			// is empty until it is saved.
			new BASIC(this).Show();
		}

		/// <summary>
		/// Shows the BASIC window holding the text that write puts in its box, coloured when
		/// Syntax Highlighting is on.
		/// </summary>
		private BASIC new_program(BASIC basic, Action<RichTextBox> write)
		{
			basic.Show();
			// The flag is cleared while write fills the box and set again before ColourAll, which
			// then colours the whole text in one pass.
			basic.colour_semaphore = false;
			write(basic.richTextBox);
			basic.colour_semaphore = true;
			if (Preferences.SyntaxHighlighting)
				basic.ColourAll();
			return basic;
		}

		private void openMenuItem_Click(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = "BASIC files (*.bas)|*.bas|All files (*.*)|*.*";
			dialog.InitialDirectory = Preferences.CurrentDirectory;
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				// The folder is remembered only when the user confirms the dialog.
				Preferences.CurrentDirectory = Path.GetDirectoryName(dialog.FileName);
				open_file(dialog.FileName);
			}
		}

		/// <summary>
		/// Opens a BASIC file in a new window and adds it to the recent files.
		/// </summary>
		public BASIC open_file(string file)
		{
			if (!File.Exists(file))
			{
				MessageBox.Show("The file " + file + " no longer exists.", "Open File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return null;
			}
			// The window title is the bare file name. The text goes through new_program so that
			// highlighting is applied once it is loaded.
			BASIC basic = new_program(new BASIC(this, Path.GetFileName(file)), box => box.Text = File.ReadAllText(file));
			basic.filename = file;
			// Clearing Modified and the undo history makes the loaded text count as unchanged, so
			// Undo cannot remove it.
			basic.richTextBox.Modified = false;
			basic.richTextBox.ClearUndo();
			Preferences.AddHistory(file);
			update_history();
			return basic;
		}

		private void saveMenuItem_Click(object sender, EventArgs e)
		{
			Save();
		}

		private void saveAsMenuItem_Click(object sender, EventArgs e)
		{
			SaveAs();
		}

		/// <summary>
		/// Saves the active BASIC window, through Save As when it has no file name yet.
		/// </summary>
		public void Save()
		{
			BASIC basic = this.ActiveMdiChild as BASIC;
			if (basic == null)
				return;
			// An empty file name marks a window that has never been saved, such as one from New or
			// from a wizard.
			if (basic.filename == "")
				SaveAs();
			else
				save_file(basic, basic.filename);
		}

		public void SaveAs()
		{
			BASIC basic = this.ActiveMdiChild as BASIC;
			if (basic == null)
				return;
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.Filter = "BASIC files (*.bas)|*.bas|All files (*.*)|*.*";
			dialog.DefaultExt = "bas";
			dialog.InitialDirectory = Preferences.CurrentDirectory;
			// An unsaved window suggests its title plus ".bas"; a saved one suggests its current
			// file name.
			dialog.FileName = basic.filename == "" ? basic.Text + ".bas" : Path.GetFileName(basic.filename);
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				Preferences.CurrentDirectory = Path.GetDirectoryName(dialog.FileName);
				save_file(basic, dialog.FileName);
			}
		}

		public void save_file(BASIC basic, string file)
		{
			File.WriteAllText(file, basic.richTextBox.Text);
			basic.filename = file;
			// The title follows the new file name, and Report matches last_compiled against
			// titles.
			basic.Text = Path.GetFileName(file);
			basic.richTextBox.Modified = false;
			Preferences.AddHistory(file);
			update_history();
		}

		private void update_history()
		{
			// Four slots, where an empty string marks an unused slot.
			string[] files = { Preferences.FileHistory1, Preferences.FileHistory2, Preferences.FileHistory3, Preferences.FileHistory4 };
			ToolStripMenuItem[] items = { history1MenuItem, history2MenuItem, history3MenuItem, history4MenuItem };
			for (int i = 0; i < 4; i++)
			{
				// Slot i=0 gets the text "&1 path", which gives it Alt+1 as a mnemonic. Tag keeps
				// the plain path for historyMenuItem_Click.
				items[i].Text = "&" + (i + 1) + " " + files[i];
				items[i].Tag = files[i];
				items[i].Visible = files[i] != "";
			}
			// The separator is shown when the first slot holds a file.
			historySeparator.Visible = Preferences.FileHistory1 != "";
		}

		private void historyMenuItem_Click(object sender, EventArgs e)
		{
			// The sender is one of the four history items, and update_history set its Tag to a
			// path.
			open_file((string)((ToolStripMenuItem)sender).Tag);
		}

		private void exitMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		// Edit menu and context menu -----------------------------------

		/// <summary>
		/// Pastes into the box. A paste of several lines into a BASIC window is recoloured,
		/// because typing only recolours the caret's line. The whole text is recoloured: Mono's
		/// RichTextBox joins the next line onto RTF of several lines put into a selection, and
		/// RTF put into one line after another can throw or add a line at the end.
		/// </summary>
		private void paste(RichTextBox box)
		{
			int line1 = box.GetLineFromCharIndex(box.SelectionStart);
			// Only the plain-text clipboard format is pasted, so formatting from the clipboard
			// does not come in.
			box.Paste(DataFormats.GetFormat(DataFormats.Text));
			int line2 = box.GetLineFromCharIndex(box.SelectionStart);
			// Report and assembler boxes have a different parent, so they are never coloured.
			BASIC basic = box.Parent as BASIC;
			if (basic != null && Preferences.SyntaxHighlighting && line2 > line1)
				basic.ColourAll();
			// After a paste Undo has become possible, so the menu states are recomputed.
			update_menus_toolstrip();
		}

		private void undoMenuItem_Click(object sender, EventArgs e)
		{
			// Works on the active child's box as it is found at the moment of the click.
			active_box().Undo();
		}

		private void cutMenuItem_Click(object sender, EventArgs e)
		{
			active_box().Cut();
		}

		private void copyMenuItem_Click(object sender, EventArgs e)
		{
			active_box().Copy();
		}

		private void pasteMenuItem_Click(object sender, EventArgs e)
		{
			paste(active_box());
		}

		private void selectAllMenuItem_Click(object sender, EventArgs e)
		{
			active_box().SelectAll();
		}

		private RichTextBox context_box()
		{
			// The control the menu was opened on. The cast expects only text boxes to use this
			// menu.
			return (RichTextBox)contextMenuStrip.SourceControl;
		}

		private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
		{
			RichTextBox box = context_box();
			bool editable = !box.ReadOnly;
			bool selected = box.SelectionLength > 0;
			undoContextMenuItem.Enabled = editable && box.CanUndo;
			// Delete follows the same rule as Cut, and Select All is always left enabled.
			cutContextMenuItem.Enabled = deleteContextMenuItem.Enabled = editable && selected;
			copyContextMenuItem.Enabled = selected;
			pasteContextMenuItem.Enabled = editable;
		}

		private void undoContextMenuItem_Click(object sender, EventArgs e)
		{
			context_box().Undo();
		}

		private void cutContextMenuItem_Click(object sender, EventArgs e)
		{
			context_box().Cut();
		}

		private void copyContextMenuItem_Click(object sender, EventArgs e)
		{
			context_box().Copy();
		}

		private void pasteContextMenuItem_Click(object sender, EventArgs e)
		{
			paste(context_box());
		}

		private void deleteContextMenuItem_Click(object sender, EventArgs e)
		{
			// Replacing the selection with empty text deletes it without using the clipboard.
			context_box().SelectedText = "";
		}

		private void selectAllContextMenuItem_Click(object sender, EventArgs e)
		{
			context_box().SelectAll();
		}

		// Options menu --------------------------------------------------

		private void fontMenuItem_Click(object sender, EventArgs e)
		{
			FontDialog dialog = new FontDialog();
			// The dialog opens with the font saved in Preferences.
			dialog.Font = new Font(Preferences.FontFamily, Preferences.FontSize, Preferences.FontStyle);
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				// Stored as family name, style and size so that Preferences can build the Font
				// again.
				Preferences.FontFamily = dialog.Font.FontFamily.Name;
				Preferences.FontStyle = dialog.Font.Style;
				Preferences.FontSize = dialog.Font.Size;
				apply_font();
			}
		}

		/// <summary>
		/// Applies the font in Preferences to every open editor, assembler and report window.
		/// </summary>
		public void apply_font()
		{
			// Each kind of child window has its own font method, and children of any other kind
			// are left unchanged.
			foreach (Form child in this.MdiChildren)
			{
				if (child is BASIC)
				{
					// On Mono a new font repaints all the text in one colour.
					((BASIC)child).InitialiseFontTabs();
					// Recolours after the font change, when highlighting is on.
					if (Preferences.SyntaxHighlighting)
						((BASIC)child).ColourAll();
				}
				else if (child is Assembler)
					((Assembler)child).InitialiseFontTabs();
				else if (child is Report)
					((Report)child).InitialiseFont();
			}
		}

		private void syntaxHighlightingMenuItem_Click(object sender, EventArgs e)
		{
			Preferences.SyntaxHighlighting = !Preferences.SyntaxHighlighting;
			syntaxHighlightingMenuItem.Checked = Preferences.SyntaxHighlighting;
			foreach (Form child in this.MdiChildren)
				if (child is BASIC)
				{
					// Applies the new setting to every open BASIC window at once.
					if (Preferences.SyntaxHighlighting)
						((BASIC)child).ColourAll();
					else
						((BASIC)child).UncolourAll();
				}
		}

		private void showTipsMenuItem_Click(object sender, EventArgs e)
		{
			Preferences.ShowTips = !Preferences.ShowTips;
			showTipsMenuItem.Checked = Preferences.ShowTips;
		}

		private void compilerOptionsMenuItem_Click(object sender, EventArgs e)
		{
			new CompilerOptionsDialog().ShowDialog(this);
		}

		private void picOptionsMenuItem_Click(object sender, EventArgs e)
		{
			new PicOptionsDialog().ShowDialog(this);
		}

		private void autoDownloadMenuItem_Click(object sender, EventArgs e)
		{
			// The chained assignment gives the preference and the check mark the same new value.
			Preferences.AutoDownload = autoDownloadMenuItem.Checked = !Preferences.AutoDownload;
		}

		private void autoRunMenuItem_Click(object sender, EventArgs e)
		{
			Preferences.AutoRun = autoRunMenuItem.Checked = !Preferences.AutoRun;
		}

		// Program menu --------------------------------------------------

		private void compileMenuItem_Click(object sender, EventArgs e)
		{
			compile();
		}

		/// <summary>
		/// Compiles the active BASIC window with the options in Preferences, shows the report and
		/// the assembler listing, and returns the error count (-1 with no BASIC window active).
		/// </summary>
		public int compile()
		{
			BASIC basic = this.ActiveMdiChild as BASIC;
			if (basic == null)
				return -1;
			string report_text, assembler_text;
			// Passes four option flags and receives the report and listing texts, plus the program
			// address and size that program later gives to the Program dialog.
			int errors = Compiler.Compile(basic.richTextBox.Text, Preferences.EightBitVariables, Preferences.UnsignedVariables,
				Preferences.DimVariables, Preferences.TimersInterrupts, out report_text, out assembler_text, out prog_addr, out prog_size);
			// Report uses this title to find the window that a result line refers to.
			last_compiled = basic.Text;
			// A failed compile also clears the flag, so Download and Verify are disabled again.
			compiled = errors == 0;

			// When the listing is turned off, an open assembler window is closed; when it is on,
			// the window is reused or made again.
			if (Preferences.DisplayAssembler)
			{
				if (assembler == null || assembler.IsDisposed)
					assembler = new Assembler(this);
				assembler.richTextBox.Text = assembler_text;
				assembler.Show();
			}
			else if (assembler != null)
				assembler.Close();
			// The report is shown and activated last, which brings it to the front.
			if (report == null || report.IsDisposed)
				report = new Report(this);
			report.richTextBox.Text = report_text;
			report.Show();
			report.Activate();

			// Gives, for example, "name compiled: 120 words" on success or "name: 2 error(s)" on
			// failure.
			show_message(compiled ? basic.Text + " compiled: " + prog_size + " words" : basic.Text + ": " + errors + " error(s)");
			update_menus_toolstrip();
			// A successful compile downloads the program straight away when Auto Download is on.
			if (compiled && Preferences.AutoDownload)
				program(Program.OP.DOWNLOAD);
			return errors;
		}

		private void downloadMenuItem_Click(object sender, EventArgs e)
		{
			program(Program.OP.DOWNLOAD);
		}

		private void verifyMenuItem_Click(object sender, EventArgs e)
		{
			program(Program.OP.VERIFY);
		}

		/// <summary>
		/// Downloads or verifies the compiled program on the board. The console and the Internet
		/// server are held while the dialog talks to the board.
		/// </summary>
		public DialogResult program(Program.OP op)
		{
			string name = op == Program.OP.DOWNLOAD ? "Download" : "Verify";
			// Stays No when the port does not open, and the message then reads " failed".
			DialogResult result = DialogResult.No;
			if (DevicePort.Open())
			{
				// The earlier pause flags are saved and put back afterwards, so a console that was
				// already paused stays paused.
				bool console_paused = ConsoleWindow.paused;
				bool server_paused = Internet.serverPaused;
				ConsoleWindow.paused = Internet.serverPaused = true;
				// using disposes the dialog once it has closed.
				using (Program dialog = new Program(op, prog_addr, prog_size))
					result = dialog.ShowDialog(this);
				ConsoleWindow.paused = console_paused;
				Internet.serverPaused = server_paused;
			}
			// OK gives " complete", Cancel gives " cancelled", and any other result gives "
			// failed".
			show_message(name + (result == DialogResult.OK ? " complete" : result == DialogResult.Cancel ? " cancelled" : " failed"));
			return result;
		}

		// Tools menu ----------------------------------------------------

		private void wizardMenuItem_Click(object sender, EventArgs e)
		{
			io_wizard(new Wizard());
		}

		/// <summary>
		/// Shows the I/O Wizard; its Build writes the program into a new BASIC window.
		/// </summary>
		public BASIC io_wizard(Wizard wizard)
		{
			// Only Yes, the wizard's Build, creates a window; any other result returns null.
			if (wizard.ShowDialog(this) != DialogResult.Yes)
				return null;
			// Wizard.build_all is the write step that fills the new window's box.
			BASIC basic = new_program(new BASIC(this), Wizard.build_all);
			// build_all may switch on Timers and Interrupts.
			Preferences.Save();
			return basic;
		}

		private void internetMenuItem_Click(object sender, EventArgs e)
		{
			DialogResult result = internet.ShowDialog(this);
			// OK and Yes both keep the dialog's settings, and Yes also builds a program into a new
			// window.
			if (result == DialogResult.OK || result == DialogResult.Yes)
				Preferences.Save();
			if (result == DialogResult.Yes)
				new_program(new BASIC(this), Internet.build_all);
		}

		private void consoleMenuItem_Click(object sender, EventArgs e)
		{
			// The console window is made again only after it has been closed; otherwise the open
			// one is brought forward.
			if (console == null || console.IsDisposed)
			{
				console = new ConsoleWindow(this);
				console.Show();
			}
			else
				console.Activate();
			// Opening the console also pauses the Internet server, through these static flags.
			ConsoleWindow.open = true;
			Internet.serverPaused = true;
		}

		private void serverTimer_Tick(object sender, EventArgs e)
		{
			// Runs every second on the UI thread for as long as the main window exists.
			Internet.Server();
		}

		// Help menu -----------------------------------------------------

		private void aboutMenuItem_Click(object sender, EventArgs e)
		{
			// Shown modally over the main window.
			new About().ShowDialog(this);
		}
	}
}
