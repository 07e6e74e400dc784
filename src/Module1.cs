using System;
using System.Text;

namespace JellyBean
{
	/// <summary>
	/// Shared helpers. The profile calls that Preferences uses belong to this class too.
	/// </summary>
	public partial class Module1
	{
		/// <summary>
		/// Scrambles the e-mail password kept in the settings file. Each printable character from
		/// '!' to '~' is reflected within that range about a point that moves with its position,
		/// so the result stays printable, has no spaces for the INI file to trim, and mashing it
		/// again gives back the original.
		/// </summary>
		public static string mash(string text)
		{
			StringBuilder sb = new StringBuilder(text.Length);
			for (int i = 0; i < text.Length; i++)
			{
				char c = text[i];
				if (c >= '!' && c <= '~')
					c = (char)('!' + ((i * 7 + 13) % 94 - (c - '!') + 94) % 94);
				sb.Append(c);
			}
			return sb.ToString();
		}
	}
}
