// Stand-in for the Windows profile API (kernel32 GetPrivateProfileString and
// WritePrivateProfileString), which the Windows build imports into Module1. It reads and writes
// the INI file itself.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace JellyBean
{
	public partial class Module1
	{
		/// <summary>
		/// Copies the value of key in section into retVal, cut to size - 1 characters, or the
		/// default when the file, the section or the key is absent. Returns the length copied.
		/// </summary>
		public static int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string file)
		{
			string value = def;
			if (File.Exists(file))
			{
				List<string> lines = new List<string>(File.ReadAllLines(file));
				int index = find_key(lines, section, key);
				if (index >= 0)
				{
					string line = lines[index];
					value = line.Substring(line.IndexOf('=') + 1).Trim();
				}
			}
			if (value.Length > size - 1)
				value = value.Substring(0, Math.Max(size - 1, 0));
			retVal.Length = 0;
			retVal.Append(value);
			return value.Length;
		}

		/// <summary>
		/// Sets key in section to value, creating the file, the section or the key as needed.
		/// Returns nonzero on success.
		/// </summary>
		public static int WritePrivateProfileString(string section, string key, string value, string file)
		{
			try
			{
				List<string> lines = File.Exists(file) ? new List<string>(File.ReadAllLines(file)) : new List<string>();
				string entry = key + "=" + value;
				int index = find_key(lines, section, key);
				if (index >= 0)
					lines[index] = entry;
				else
				{
					int start = find_section(lines, section);
					if (start < 0)
					{
						lines.Add("[" + section + "]");
						lines.Add(entry);
					}
					else
					{
						// After the section's last non-blank line.
						int end = start + 1;
						for (int i = start + 1; i < lines.Count && !lines[i].Trim().StartsWith("["); i++)
							if (lines[i].Trim() != "")
								end = i + 1;
						lines.Insert(end, entry);
					}
				}
				File.WriteAllLines(file, lines.ToArray());
				return 1;
			}
			catch (IOException)
			{
				return 0;
			}
		}

		private static int find_section(List<string> lines, string section)
		{
			for (int i = 0; i < lines.Count; i++)
				if (string.Equals(lines[i].Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase))
					return i;
			return -1;
		}

		private static int find_key(List<string> lines, string section, string key)
		{
			int start = find_section(lines, section);
			if (start < 0)
				return -1;
			for (int i = start + 1; i < lines.Count && !lines[i].Trim().StartsWith("["); i++)
			{
				int equals = lines[i].IndexOf('=');
				if (equals > 0 && string.Equals(lines[i].Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase))
					return i;
			}
			return -1;
		}
	}
}
