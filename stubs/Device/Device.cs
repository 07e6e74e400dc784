// Stand-in for the USB robotics board: speaks the board protocol of DESIGN.md on standard input
// and output (raw bytes), behind a pseudo-terminal made by socat. Logs each action on stderr.
using System;
using System.Text;
using System.Collections.Generic;
using System.IO;

namespace JellyBean.Stubs
{
    public static class Device
    {
        private const byte ESCAPE = 0x01, ERASE_USER = 0x04, SET_PROG = 0x05, GET_PROG = 0x06;
        private const byte SET_CONFIG = 0x09, GET_CONFIG = 0x0A, SET_ID = 0x0B, GET_ID = 0x0C;
        private const byte USER_RUN = 0x0F, INVALID = 0x12;

        // 8K words of program memory, 2 bytes a word, little-endian.
        private static byte[] memory = new byte[16384];
        private static byte config = 0;
        private static byte[] id = new byte[6];
        private static Stream input;
        private static Stream output;

        public static int Main(string[] args)
        {
            bool command = false;
            int c;
            StringBuilder line = new StringBuilder();

            input = Console.OpenStandardInput();
            output = Console.OpenStandardOutput();
            Erase();
            Log("board ready, user mode");

            while ((c = input.ReadByte()) >= 0)
            {
                if (c == ESCAPE)
                {
                    // ESCAPE enters command mode from user mode and is answered in both modes.
                    Log("ESCAPE");
                    command = true;
                    Send(ESCAPE);
                }
                else if (command)
                    command = Command((byte)c);
                else
                {
                    Send((byte)c); // the user program echoes every other byte
                    line.Append((char)c);
                    if (c == '\n')
                    {
                        Log("USER " + line.ToString().TrimEnd('\r', '\n'));
                        line.Length = 0;
                    }
                }
            }

            Log("end of input");
            return 0;
        }

        // Runs one command-mode instruction; returns false when the board goes to user mode.
        private static bool Command(byte instr)
        {
            int addr = 0, n = 0;
            byte[] data;
            List<byte> reply = new List<byte> { instr };

            switch (instr)
            {
                case ERASE_USER:
                    Erase();
                    Log("ERASE_USER");
                    break;

                case SET_PROG:
                case GET_PROG:
                    addr = Next() | (Next() << 8);
                    n = Next();
                    // SET_PROG's data is read even when the block is refused, to stay in step.
                    data = instr == SET_PROG ? Read(n) : null;
                    if (n > 32 || addr * 2 + n > memory.Length)
                    {
                        Log(String.Format("INVALID 0x{0:X2} address 0x{1:X4} {2} bytes", instr, addr, n));
                        Send(INVALID);
                        return true;
                    }
                    if (data != null)
                        Array.Copy(data, 0, memory, addr * 2, n);
                    else
                    {
                        data = new byte[n];
                        Array.Copy(memory, addr * 2, data, 0, n);
                        reply.AddRange(data);
                    }
                    int sum = 0;
                    foreach (byte b in data)
                        sum += b;
                    reply.Add((byte)(sum & 0xFF));
                    reply.Add((byte)((sum >> 8) & 0xFF));
                    Log(String.Format("{0} 0x{1:X4} {2} bytes", instr == SET_PROG ? "SET_PROG" : "GET_PROG", addr, n));
                    break;

                case SET_CONFIG:
                    config = (byte)Next();
                    Log(String.Format("SET_CONFIG 0x{0:X2}", config));
                    break;

                case GET_CONFIG:
                    reply.Add(config);
                    Log(String.Format("GET_CONFIG 0x{0:X2}", config));
                    break;

                case SET_ID:
                    id = Read(6);
                    Log("SET_ID " + BitConverter.ToString(id).Replace("-", ""));
                    break;

                case GET_ID:
                    reply.AddRange(id);
                    Log("GET_ID " + BitConverter.ToString(id).Replace("-", ""));
                    break;

                case USER_RUN:
                    Log("USER_RUN");
                    Send(USER_RUN);
                    return false;

                default:
                    Log(String.Format("INVALID instruction 0x{0:X2}", instr));
                    reply[0] = INVALID;
                    break;
            }

            Send(reply.ToArray());
            return true;
        }

        private static void Erase()
        {
            for (int i = 0; i < memory.Length; i += 2)
            {
                memory[i] = 0xFF;
                memory[i + 1] = 0x3F;
            }
        }

        // The next input byte; the end of input ends the board.
        private static int Next()
        {
            int c = input.ReadByte();

            if (c < 0)
            {
                Log("end of input");
                Environment.Exit(0);
            }
            return c;
        }

        private static byte[] Read(int n)
        {
            byte[] data = new byte[n];

            for (int i = 0; i < n; i++)
                data[i] = (byte)Next();
            return data;
        }

        private static void Send(params byte[] bytes)
        {
            output.Write(bytes, 0, bytes.Length);
            output.Flush();
        }

        private static void Log(string s)
        {
            Console.Error.WriteLine(s);
        }
    }
}
