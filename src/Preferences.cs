/*
 * Holds the program's user settings as static fields with built-in defaults, and moves them to and
 * from a jellybean.ini file in the per-user local application data folder. Load reads every value
 * through Module1.GetPrivateProfileString into one reused 256-character buffer, then converts the
 * text to the field's type. Save writes each field back with Module1.WritePrivateProfileString
 * under the same section and key, so a Save followed by a Load restores the same values. Because
 * every field is static, all code in the process shares one copy, and Save persists whatever
 * changes were made after Load. AddHistory keeps a four-slot recent-file list, which Save also
 * writes.
 */
namespace JellyBean
{
	using System;
	using System.Drawing;
	using System.Text;
	using System.Windows.Forms;

	/// <summary>
	/// Instances carry no state of their own because every setting is a static field, so creating
	/// or disposing a Preferences object leaves the settings as they were.
	/// </summary>
	public class Preferences : IDisposable
	{
		// Form
		public static bool    Maximised = false;

		// General options
		public static String  CurrentDirectory = "";
		/// <summary>
		/// Recent-file slots, with the newest in FileHistory1. AddHistory shifts them down one
		/// place, and an empty string marks an unused slot.
		/// </summary>
		public static String  FileHistory1     = "";
		public static String  FileHistory2     = "";
		public static String  FileHistory3     = "";
		public static String  FileHistory4     = "";

		// Editor options
		public static Boolean SyntaxHighlighting = true;
		public static Boolean ShowTips           = true;
		/// <summary>
		/// Load uses "8" as the fallback for this key, so this initializer of 5 only holds until
		/// Load runs. Convert.ToUInt16 in Load throws on negative or non-numeric text and on
		/// anything above 65535.
		/// </summary>
		public static UInt16  Tabs               = 5;
		public static String  FontFamily         = "Courier New";
		/// <summary>
		/// Stored in the file as the numeric value of the flags enum. For example, Bold | Italic =
		/// 1 | 2 = 3 is written as "3".
		/// </summary>
		public static FontStyle FontStyle        = FontStyle.Regular;
		/// <summary>
		/// Save formats this with the current culture and Load parses it with the current culture,
		/// so the stored text follows the regional settings in effect.
		/// </summary>
		public static Single  FontSize           = 10F;

		// PIC options
		public static Boolean MasterClear  = true;
		public static Boolean HighPower    = false;
		public static Boolean USBStatus    = true;
		public static String  ID           = "";
		
		// Compiler options
		public static Boolean EightBitVariables = false;
		public static Boolean UnsignedVariables = false;
		public static Boolean DimVariables      = false;
		public static Boolean TimersInterrupts  = false;
		public static Boolean DisplayAssembler  = true;

		// Autodownload
		public static Boolean AutoDownload = false;

		// AutoRun
		public static Boolean AutoRun = true;

		// Serial console
		public static Boolean LocalEcho = true;

		// Web Scraping
		public static String  WebScrapingURL = "";
		/// <summary>
		/// Parsed with Convert.ToUInt16, so the stored text must be a whole number from 0 to 65535
		/// or Load throws.
		/// </summary>
		public static UInt16  WebScrapingPoll = 10;
		/// <summary>
		/// Eight expression/result pairs follow. Each is read and written as plain text under the
		/// Internet section, with the pair's number at the end of the key name.
		/// </summary>
		public static String  WebScrapingExpression1 = "";
		public static String  WebScrapingResult1 = "";
		public static String  WebScrapingExpression2 = "";
		public static String  WebScrapingResult2 = "";
		public static String  WebScrapingExpression3 = "";
		public static String  WebScrapingResult3 = "";
		public static String  WebScrapingExpression4 = "";
		public static String  WebScrapingResult4 = "";
		public static String  WebScrapingExpression5 = "";
		public static String  WebScrapingResult5 = "";
		public static String  WebScrapingExpression6 = "";
		public static String  WebScrapingResult6 = "";
		public static String  WebScrapingExpression7 = "";
		public static String  WebScrapingResult7 = "";
		public static String  WebScrapingExpression8 = "";
		public static String  WebScrapingResult8 = "";

		// Email
		public static String  EmailHost      = "";
		/// <summary>
		/// Parsed as UInt16 like the other numeric fields. The fallback passed in Load is also 25,
		/// so this default and the file default agree.
		/// </summary>
		public static UInt16  EmailPort      = 25;
		public static String  EmailUsername  = "";
		public static String  EmailPassword  = "";
		public static String  EmailFrom      = "";
		public static Boolean EmailLimit     = true;
		public static UInt16  EmailMinutes   = 10;
		/// <summary>
		/// Eight numbered groups of To, Subject, Body and Command strings follow. Each is stored as
		/// text under the Internet section, with its number appended to the key.
		/// </summary>
		public static String  EmailTo1       = "";
		public static String  EmailSubject1  = "";
		public static String  EmailBody1     = "";
		public static String  EmailCommand1  = "";
		public static String  EmailTo2       = "";
		public static String  EmailSubject2  = "";
		public static String  EmailBody2     = "";
		public static String  EmailCommand2  = "";
		public static String  EmailTo3       = "";
		public static String  EmailSubject3  = "";
		public static String  EmailBody3     = "";
		public static String  EmailCommand3  = "";
		public static String  EmailTo4       = "";
		public static String  EmailSubject4  = "";
		public static String  EmailBody4     = "";
		public static String  EmailCommand4  = "";
		public static String  EmailTo5       = "";
		public static String  EmailSubject5  = "";
		public static String  EmailBody5     = "";
		public static String  EmailCommand5  = "";
		public static String  EmailTo6       = "";
		public static String  EmailSubject6  = "";
		public static String  EmailBody6     = "";
		public static String  EmailCommand6  = "";
		public static String  EmailTo7       = "";
		public static String  EmailSubject7  = "";
		public static String  EmailBody7     = "";
		public static String  EmailCommand7  = "";
		public static String  EmailTo8       = "";
		public static String  EmailSubject8  = "";
		public static String  EmailBody8     = "";
		public static String  EmailCommand8  = "";

		/// <summary>
		/// Does nothing, because the settings live in static fields and only Load fills them from
		/// the file.
		/// </summary>
		public Preferences()
		{
		}

		/// <summary>
		/// Must run before the settings reflect the file, since until then the fields hold their
		/// initializers. Each read passes the section, key, fallback text, shared buffer, buffer
		/// size and file path. It then copies the buffer into a field before the next read
		/// overwrites it. Only CurrentDirectory and FontStyle are guarded. Unparseable text
		/// elsewhere, such as "yes" for a Boolean key, throws out of Load and leaves every later
		/// field at its earlier value.
		/// </summary>
		public static void Load()
		{
			// Builds the same path that Save uses. Both methods must change together, or settings
			// saved in one place will be read from another.
			StringBuilder FileName = 
				new StringBuilder(Application.LocalUserAppDataPath + @"\jellybean.ini");

			// One buffer is shared by every read below. Its capacity matches the 256 size argument
			// passed with each call, and each read overwrites the previous contents.
			StringBuilder RetVal = new StringBuilder(256);

			Module1.GetPrivateProfileString
				("Options","Maximised","False",RetVal, 256, FileName.ToString());  
			// Convert.ToBoolean accepts "True" or "False" in any letter case, which covers the
			// text Boolean.ToString produces in Save.
			Maximised = Convert.ToBoolean(RetVal.ToString());

			// The fallback is the user's Personal folder, so with no stored value the program
			// starts there.
			Module1.GetPrivateProfileString
				("Options","CurrentDirectory",Environment.GetFolderPath(
				Environment.SpecialFolder.Personal),RetVal, 256, FileName.ToString());
			CurrentDirectory = RetVal.ToString();
			// Applying the stored folder as the process working directory throws if the path no
			// longer exists or cannot be entered. The catch then blanks the field, so the working
			// directory stays as it was and the next Save writes an empty value.
			try
			{
				System.Environment.CurrentDirectory = CurrentDirectory;
			}
			catch (Exception e)
			{
				CurrentDirectory = "";
			}
			// The four history slots fall back to empty strings, matching the field initializers.
			Module1.GetPrivateProfileString("History","File1","",RetVal, 256, FileName.ToString());  
			FileHistory1 = RetVal.ToString();
			Module1.GetPrivateProfileString("History","File2","",RetVal, 256, FileName.ToString());  
			FileHistory2 = RetVal.ToString();
			Module1.GetPrivateProfileString("History","File3","",RetVal, 256, FileName.ToString());  
			FileHistory3 = RetVal.ToString();
			Module1.GetPrivateProfileString("History","File4","",RetVal, 256, FileName.ToString());  
			FileHistory4 = RetVal.ToString();

			// The fallbacks for both editor Booleans are "True", the same as their initializers.
			Module1.GetPrivateProfileString(
				"EditorOptions","SyntaxHighlighting","True",RetVal, 256, FileName.ToString());  
			SyntaxHighlighting = Convert.ToBoolean(RetVal.ToString());
			Module1.GetPrivateProfileString(
				"EditorOptions","ShowTips","True",RetVal, 256, FileName.ToString());  
			ShowTips = Convert.ToBoolean(RetVal.ToString());
			Module1.GetPrivateProfileString(
				"EditorOptions","Tabs","8",RetVal, 256, FileName.ToString());  
			// With the fallback "8", a file with no Tabs key gives Tabs = 8.
			Tabs = Convert.ToUInt16(RetVal.ToString());

			Module1.GetPrivateProfileString(
				"Font","FontFamily","Courier New",RetVal, 256, FileName.ToString());  
			FontFamily = RetVal.ToString();
			Module1.GetPrivateProfileString("Font","FontStyle",
				"0",RetVal, 256, FileName.ToString());  
			// The cast to FontStyle never throws, so any number from 0 to 65535 is kept as is,
			// including combinations of undefined bits. Only non-numeric, negative or too-large
			// text reaches the catch and resets the style to Regular.
			try
			{
				FontStyle = (FontStyle)Convert.ToUInt16(RetVal.ToString());
			}
			catch (Exception e)
			{
				FontStyle = FontStyle.Regular;
			}

			Module1.GetPrivateProfileString("Font","FontSize","10.0",RetVal, 256, FileName.ToString());  
			// Parsed with the current culture, the same culture Save's ToString uses when it
			// writes the value.
			FontSize = Convert.ToSingle(RetVal.ToString());

			Module1.GetPrivateProfileString("PicOptions","MasterClear","True",RetVal, 256, FileName.ToString());  
			MasterClear = Convert.ToBoolean(RetVal.ToString());
			Module1.GetPrivateProfileString("PicOptions","HighPower","False",RetVal, 256, FileName.ToString());  
			HighPower = Convert.ToBoolean(RetVal.ToString());
			Module1.GetPrivateProfileString("PicOptions","USBStatus","True",RetVal, 256, FileName.ToString());  
			USBStatus = Convert.ToBoolean(RetVal.ToString());
			Module1.GetPrivateProfileString("PicOptions","ID","",RetVal, 256, FileName.ToString());  
			ID = RetVal.ToString();

			// Every compiler flag falls back to "False" except DisplayAssembler, whose fallback is
			// "True"; each matches its field initializer.
			Module1.GetPrivateProfileString(
				"CompilerOptions","EightBitVariables","False",RetVal, 256, FileName.ToString());  
			EightBitVariables = Convert.ToBoolean(RetVal.ToString());
			Module1.GetPrivateProfileString(
				"CompilerOptions","UnsignedVariables","False",RetVal, 256, FileName.ToString());  
			UnsignedVariables = Convert.ToBoolean(RetVal.ToString());
			Module1.GetPrivateProfileString(
				"CompilerOptions","DimVariables","False",RetVal, 256, FileName.ToString());  
			DimVariables = Convert.ToBoolean(RetVal.ToString());
			Module1.GetPrivateProfileString(
				"CompilerOptions","TimersInterrupts","False",RetVal, 256, FileName.ToString());  
			TimersInterrupts = Convert.ToBoolean(RetVal.ToString());
			Module1.GetPrivateProfileString(
				"CompilerOptions","DisplayAssembler","True",RetVal, 256, FileName.ToString());  
			DisplayAssembler = Convert.ToBoolean(RetVal.ToString());

			// AutoDownload and AutoRun share the Options section with Maximised and
			// CurrentDirectory. They are found by key name, so their place in the read order does
			// not matter.
			Module1.GetPrivateProfileString(
				"Options","AutoDownload","False",RetVal, 256, FileName.ToString());  
			AutoDownload = Convert.ToBoolean(RetVal.ToString());
			Module1.GetPrivateProfileString(
				"Options","AutoRun","True",RetVal, 256, FileName.ToString());  
			AutoRun = Convert.ToBoolean(RetVal.ToString());

			// The console's only setting sits in its own Console section.
			Module1.GetPrivateProfileString(
				"Console","LocalEcho","True",RetVal, 256, FileName.ToString());  
			LocalEcho = Convert.ToBoolean(RetVal.ToString());

			// Every web scraping and email value shares the one Internet section and is told apart
			// only by key name, so numbered keys must stay distinct.
			Module1.GetPrivateProfileString(
				"Internet","WebScrapingURL","",RetVal, 256, FileName.ToString());  
			WebScrapingURL = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","WebScrapingPoll","10",RetVal, 256, FileName.ToString());  
			// A stored "10" gives 10. Text that is not a number from 0 to 65535 throws here and
			// stops Load before any email setting is read.
			WebScrapingPoll = Convert.ToUInt16(RetVal.ToString());
			Module1.GetPrivateProfileString(
				"Internet","WebScrapingExpression1","",RetVal, 256, FileName.ToString());  
			WebScrapingExpression1 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","WebScrapingResult1","",RetVal, 256, FileName.ToString());  
			WebScrapingResult1 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","WebScrapingExpression2","",RetVal, 256, FileName.ToString());  
			WebScrapingExpression2 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","WebScrapingResult2","",RetVal, 256, FileName.ToString());  
			WebScrapingResult2 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","WebScrapingExpression3","",RetVal, 256, FileName.ToString());  
			WebScrapingExpression3 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","WebScrapingResult3","",RetVal, 256, FileName.ToString());  
			WebScrapingResult3 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","WebScrapingExpression4","",RetVal, 256, FileName.ToString());  
			WebScrapingExpression4 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","WebScrapingResult4","",RetVal, 256, FileName.ToString());  
			WebScrapingResult4 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","WebScrapingExpression5","",RetVal, 256, FileName.ToString());  
			WebScrapingExpression5 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","WebScrapingResult5","",RetVal, 256, FileName.ToString());  
			WebScrapingResult5 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","WebScrapingExpression6","",RetVal, 256, FileName.ToString());  
			WebScrapingExpression6 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","WebScrapingResult6","",RetVal, 256, FileName.ToString());  
			WebScrapingResult6 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","WebScrapingExpression7","",RetVal, 256, FileName.ToString());  
			WebScrapingExpression7 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","WebScrapingResult7","",RetVal, 256, FileName.ToString());  
			WebScrapingResult7 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","WebScrapingExpression8","",RetVal, 256, FileName.ToString());  
			WebScrapingExpression8 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","WebScrapingResult8","",RetVal, 256, FileName.ToString());  
			WebScrapingResult8 = RetVal.ToString();

			Module1.GetPrivateProfileString(
				"Internet","EmailHost","",RetVal, 256, FileName.ToString());  
			EmailHost = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailPort","25",RetVal, 256, FileName.ToString());  
			// Parsed like WebScrapingPoll. A stored port outside 0 to 65535 throws and ends Load
			// before the remaining email fields.
			EmailPort = Convert.ToUInt16(RetVal.ToString());
			Module1.GetPrivateProfileString(
				"Internet","EmailUsername","",RetVal, 256, FileName.ToString());  
			EmailUsername = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailPassword","",RetVal, 256, FileName.ToString());  
			EmailPassword = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailFrom","",RetVal, 256, FileName.ToString());  
			EmailFrom = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailLimit","True",RetVal, 256, FileName.ToString());  
			EmailLimit = Convert.ToBoolean(RetVal.ToString());
			Module1.GetPrivateProfileString(
				"Internet","EmailMinutes","10",RetVal, 256, FileName.ToString());  
			// Converted to UInt16 with the same range rules as EmailPort.
			EmailMinutes = Convert.ToUInt16(RetVal.ToString());

			// The numbered groups are read in the same order Save writes them, and each key's
			// number matches the field's suffix.
			Module1.GetPrivateProfileString(
				"Internet","EmailTo1","",RetVal, 256, FileName.ToString());  
			EmailTo1 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailSubject1","",RetVal, 256, FileName.ToString());  
			EmailSubject1 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailBody1","",RetVal, 256, FileName.ToString());  
			EmailBody1 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailCommand1","",RetVal, 256, FileName.ToString());  
			EmailCommand1 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailTo2","",RetVal, 256, FileName.ToString());  
			EmailTo2 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailSubject2","",RetVal, 256, FileName.ToString());  
			EmailSubject2 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailBody2","",RetVal, 256, FileName.ToString());  
			EmailBody2 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailCommand2","",RetVal, 256, FileName.ToString());  
			EmailCommand2 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailTo3","",RetVal, 256, FileName.ToString());
			EmailTo3 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailSubject3","",RetVal, 256, FileName.ToString());  
			EmailSubject3 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailBody3","",RetVal, 256, FileName.ToString());  
			EmailBody3 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailCommand3","",RetVal, 256, FileName.ToString());  
			EmailCommand3 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailTo4","",RetVal, 256, FileName.ToString());  
			EmailTo4 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailSubject4","",RetVal, 256, FileName.ToString());  
			EmailSubject4 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailBody4","",RetVal, 256, FileName.ToString());  
			EmailBody4 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailCommand4","",RetVal, 256, FileName.ToString());  
			EmailCommand4 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailTo5","",RetVal, 256, FileName.ToString());  
			EmailTo5 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailSubject5","",RetVal, 256, FileName.ToString());  
			EmailSubject5 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailBody5","",RetVal, 256, FileName.ToString());  
			EmailBody5 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailCommand5","",RetVal, 256, FileName.ToString());  
			EmailCommand5 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailTo6","",RetVal, 256, FileName.ToString());  
			EmailTo6 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailSubject6","",RetVal, 256, FileName.ToString());  
			EmailSubject6 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailBody6","",RetVal, 256, FileName.ToString());  
			EmailBody6 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailCommand6","",RetVal, 256, FileName.ToString());  
			EmailCommand6 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailTo7","",RetVal, 256, FileName.ToString());  
			EmailTo7 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailSubject7","",RetVal, 256, FileName.ToString());  
			EmailSubject7 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailBody7","",RetVal, 256, FileName.ToString());  
			EmailBody7 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailCommand7","",RetVal, 256, FileName.ToString());  
			EmailCommand7 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailTo8","",RetVal, 256, FileName.ToString());  
			EmailTo8 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailSubject8","",RetVal, 256, FileName.ToString());  
			EmailSubject8 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailBody8","",RetVal, 256, FileName.ToString());  
			EmailBody8 = RetVal.ToString();
			Module1.GetPrivateProfileString(
				"Internet","EmailCommand8","",RetVal, 256, FileName.ToString());  
			EmailCommand8 = RetVal.ToString();
		}

		/// <summary>
		/// Rebuilds Load's path and writes each field under the section and key that Load reads, so
		/// a setting added to one method needs a matching line in the other. Booleans go out as
		/// "True" or "False", integers in decimal, FontSize in the current culture, and strings as
		/// they stand.
		/// </summary>
		public static void Save()
		{
			String sFileName = Application.LocalUserAppDataPath + @"\jellybean.ini";

			Module1.WritePrivateProfileString("Options","Maximised",Maximised.ToString(),sFileName);
			// Whatever is written here, including an empty value left by a failed Load, is what
			// the next Load reads and tries to apply as the working directory.
			Module1.WritePrivateProfileString("Options","CurrentDirectory",CurrentDirectory,sFileName);
			Module1.WritePrivateProfileString("History","File1",FileHistory1,sFileName);
			Module1.WritePrivateProfileString("History","File2",FileHistory2,sFileName);
			Module1.WritePrivateProfileString("History","File3",FileHistory3,sFileName);
			Module1.WritePrivateProfileString("History","File4",FileHistory4,sFileName);

			Module1.WritePrivateProfileString(
				"EditorOptions","SyntaxHighlighting",SyntaxHighlighting.ToString(),sFileName);
			Module1.WritePrivateProfileString("EditorOptions","ShowTips",ShowTips.ToString(),sFileName);
			// Written in decimal, so the value always parses again with Load's Convert.ToUInt16.
			Module1.WritePrivateProfileString("EditorOptions","Tabs",Tabs.ToString(),sFileName);
			Module1.WritePrivateProfileString("Font","FontFamily",FontFamily,sFileName);
			// Casting to UInt16 gives the flags number, for example Bold | Underline = 1 | 4 = 5.
			// Load casts that number back to the enum.
			Module1.WritePrivateProfileString("Font","FontStyle",((UInt16)FontStyle).ToString(),sFileName);
			// Uses the current culture, the same culture Load parses with.
			Module1.WritePrivateProfileString("Font","FontSize",FontSize.ToString(),sFileName);

			Module1.WritePrivateProfileString("PicOptions","MasterClear",MasterClear.ToString(),sFileName);
			Module1.WritePrivateProfileString("PicOptions","HighPower",HighPower.ToString(),sFileName);
			Module1.WritePrivateProfileString("PicOptions","USBStatus",USBStatus.ToString(),sFileName);
			Module1.WritePrivateProfileString("PicOptions","ID",ID,sFileName);

			Module1.WritePrivateProfileString("CompilerOptions","EightBitVariables",EightBitVariables.ToString(),sFileName);
			Module1.WritePrivateProfileString("CompilerOptions","UnsignedVariables",UnsignedVariables.ToString(),sFileName);
			Module1.WritePrivateProfileString("CompilerOptions","DimVariables",DimVariables.ToString(),sFileName);
			Module1.WritePrivateProfileString("CompilerOptions","TimersInterrupts",TimersInterrupts.ToString(),sFileName);
			Module1.WritePrivateProfileString("CompilerOptions","DisplayAssembler",DisplayAssembler.ToString(),sFileName);
 
			Module1.WritePrivateProfileString("Options","AutoDownload",AutoDownload.ToString(),sFileName);
			Module1.WritePrivateProfileString("Options","AutoRun",AutoRun.ToString(),sFileName);
 
			Module1.WritePrivateProfileString("Console","LocalEcho",LocalEcho.ToString(),sFileName);

			// The Internet section starts here with the web scraping keys, in the same order Load
			// reads them.
			Module1.WritePrivateProfileString("Internet","WebScrapingURL",WebScrapingURL,sFileName);
			Module1.WritePrivateProfileString("Internet","WebScrapingPoll",WebScrapingPoll.ToString(),sFileName);
			Module1.WritePrivateProfileString(
				"Internet","WebScrapingExpression1",WebScrapingExpression1,sFileName);
			Module1.WritePrivateProfileString("Internet","WebScrapingResult1",WebScrapingResult1,sFileName);
			Module1.WritePrivateProfileString(
				"Internet","WebScrapingExpression2",WebScrapingExpression2,sFileName);
			Module1.WritePrivateProfileString("Internet","WebScrapingResult2",WebScrapingResult2,sFileName);
			Module1.WritePrivateProfileString(
				"Internet","WebScrapingExpression3",WebScrapingExpression3,sFileName);
			Module1.WritePrivateProfileString("Internet","WebScrapingResult3",WebScrapingResult3,sFileName);
			Module1.WritePrivateProfileString(
				"Internet","WebScrapingExpression4",WebScrapingExpression4,sFileName);
			Module1.WritePrivateProfileString("Internet","WebScrapingResult4",WebScrapingResult4,sFileName);
			Module1.WritePrivateProfileString(
				"Internet","WebScrapingExpression5",WebScrapingExpression5,sFileName);
			Module1.WritePrivateProfileString("Internet","WebScrapingResult5",WebScrapingResult5,sFileName);
			Module1.WritePrivateProfileString(
				"Internet","WebScrapingExpression6",WebScrapingExpression6,sFileName);
			Module1.WritePrivateProfileString("Internet","WebScrapingResult6",WebScrapingResult6,sFileName);
			Module1.WritePrivateProfileString(
				"Internet","WebScrapingExpression7",WebScrapingExpression7,sFileName);
			Module1.WritePrivateProfileString("Internet","WebScrapingResult7",WebScrapingResult7,sFileName);
			Module1.WritePrivateProfileString(
				"Internet","WebScrapingExpression8",WebScrapingExpression8,sFileName);
			Module1.WritePrivateProfileString("Internet","WebScrapingResult8",WebScrapingResult8,sFileName);

			// Email connection settings; the port and minutes go out as decimal text that Load's
			// UInt16 conversion accepts.
			Module1.WritePrivateProfileString("Internet","EmailHost",EmailHost,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailPort",EmailPort.ToString(),sFileName);
			Module1.WritePrivateProfileString("Internet","EmailUsername",EmailUsername,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailPassword",EmailPassword,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailFrom",EmailFrom,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailLimit",EmailLimit.ToString(),sFileName);
			Module1.WritePrivateProfileString("Internet","EmailMinutes",EmailMinutes.ToString(),sFileName);

			// The eight email groups use the same numbered key names Load reads.
			Module1.WritePrivateProfileString("Internet","EmailTo1",EmailTo1,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailSubject1",EmailSubject1,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailBody1",EmailBody1,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailCommand1",EmailCommand1,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailTo2",EmailTo2,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailSubject2",EmailSubject2,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailBody2",EmailBody2,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailCommand2",EmailCommand2,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailTo3",EmailTo3,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailSubject3",EmailSubject3,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailBody3",EmailBody3,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailCommand3",EmailCommand3,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailTo4",EmailTo4,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailSubject4",EmailSubject4,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailBody4",EmailBody4,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailCommand4",EmailCommand4,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailTo5",EmailTo5,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailSubject5",EmailSubject5,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailBody5",EmailBody5,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailCommand5",EmailCommand5,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailTo6",EmailTo6,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailSubject6",EmailSubject6,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailBody6",EmailBody6,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailCommand6",EmailCommand6,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailTo7",EmailTo7,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailSubject7",EmailSubject7,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailBody7",EmailBody7,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailCommand7",EmailCommand7,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailTo8",EmailTo8,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailSubject8",EmailSubject8,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailBody8",EmailBody8,sFileName);
			Module1.WritePrivateProfileString("Internet","EmailCommand8",EmailCommand8,sFileName);
		}

		/// <summary>
		/// Puts a file at the top of the recent list only when it matches none of the four slots,
		/// so existing entries are never reordered. For slots A, B, C, D, adding E gives E, A, B, C
		/// and drops D, while adding B leaves A, B, C, D unchanged. The comparison is
		/// case-sensitive ordinal equality, so "x" and "X" count as different files. A null file
		/// throws from file.Equals. The change reaches the ini file only when Save runs.
		/// </summary>
		public static void AddHistory(String file)
		{
			if ( !file.Equals(FileHistory1) &&
				!file.Equals(FileHistory2) &&
				!file.Equals(FileHistory3) &&
				!file.Equals(FileHistory4) )
			{
				// Shifting from the bottom up moves each value before it is overwritten. Running
				// these steps top-down would copy FileHistory1 into every slot.
				FileHistory4 = FileHistory3;
				FileHistory3 = FileHistory2;
				FileHistory2 = FileHistory1;
				FileHistory1 = file;
			}
		}

		/// <summary>
		/// Empty hook for derived classes; the class holds no instance resources to release.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
		}

		/// <summary>
		/// Calls the virtual hook with true, then tells the garbage collector not to finalize this
		/// object.
		/// </summary>
		public void Dispose()
		{
			this.Dispose( true );
			GC.SuppressFinalize( this );
		}
	}
}
