// Stand-in for the BASIC compiler, which is not part of the source. Plain rules computed from the
// input: each statement (a line's text before a ' comment, trimmed) becomes a table of RETLW
// words, one per character, from word 0x0800 on; a statement with an odd number of " is an error.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace JellyBean
{
	public static unsafe class Compiler
	{
		private const int MEMORY_WORDS = 0x2000;
		private const ushort PROG_ADDR = 0x0800;

		/// <summary>
		/// The program image: 8K words, 2 bytes a word, little-endian, at index word address * 2,
		/// in an unmanaged buffer allocated once (Marshal.AllocHGlobal) and reused by every compile.
		/// </summary>
		public static byte* image = (byte*) Marshal.AllocHGlobal(MEMORY_WORDS * 2);

		/// <summary>
		/// Compiles the source text with the Compiler Options; returns the error count.
		/// </summary>
		public static int Compile(string source, bool eightBit, bool unsigned, bool dim, bool timersInterrupts,
			out string report, out string assembler, out ushort prog_addr, out ushort prog_size)
		{
			for (int i = 0; i < MEMORY_WORDS; i++)
			{
				image[i * 2] = 0xFF;
				image[i * 2 + 1] = 0x3F;
			}
			StringBuilder rep = new StringBuilder();
			StringBuilder asm = new StringBuilder();
			rep.AppendLine("Variables: " + (eightBit ? "8-bit" : "16-bit"));
			rep.AppendLine("Variables: " + (unsigned ? "unsigned" : "signed"));
			rep.AppendLine("DIM: " + (dim ? "required" : "not required"));
			rep.AppendLine("Timers and interrupts: " + (timersInterrupts ? "on" : "off"));
			int errors = 0;
			int address = PROG_ADDR;
			string[] lines = (source ?? "").Split('\n');
			for (int n = 1; n <= lines.Length; n++)
			{
				string statement = statement_of(lines[n - 1].TrimEnd('\r'));
				if (statement.Length == 0)
				{
					continue;
				}
				if (statement.Split('"').Length % 2 == 0)
				{
					rep.AppendLine("line " + n + ": unterminated string *** (#1)");
					errors++;
					continue;
				}
				if (address + statement.Length > MEMORY_WORDS)
				{
					// Only so that the table never runs past the end of the image.
					rep.AppendLine("line " + n + ": program memory full *** (#2)");
					errors++;
					continue;
				}
				asm.AppendLine("; line " + n);
				asm.AppendLine(address.ToString("X4") + "\tDT\t\"" + statement + "\"");
				foreach (char c in statement)
				{
					ushort word = (ushort) (0x3400 | (c & 0xFF));
					image[address * 2] = (byte) word;
					image[address * 2 + 1] = (byte) (word >> 8);
					address++;
				}
			}
			prog_addr = PROG_ADDR;
			prog_size = (errors > 0) ? (ushort) 0 : (ushort) (address - PROG_ADDR);
			if (errors > 0)
			{
				rep.AppendLine(errors + " error(s)");
			}
			else
			{
				rep.AppendLine("Program size: " + prog_size + " words");
			}
			report = rep.ToString();
			assembler = asm.ToString();
			return errors;
		}

		/// <summary>
		/// The line's text before a ' comment, trimmed. A ' inside a double-quoted string is part of
		/// the string.
		/// </summary>
		private static string statement_of(string line)
		{
			bool inString = false;
			for (int i = 0; i < line.Length; i++)
			{
				if (line[i] == '"')
				{
					inString = !inString;
				}
				else if ((line[i] == '\'') && !inString)
				{
					return line.Substring(0, i).Trim();
				}
			}
			return line.Trim();
		}
	}
}
