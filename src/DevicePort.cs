/*
 * Keeps one serial connection to the board for the whole program, held entirely in static members.
 * Open finds and opens a port at 9600 baud, 8 data bits, no parity and one stop bit, and attaches
 * a data handler; under Mono a background poll stands in for the data event. A form registers
 * itself and a delegate with AddCallback. Each arrival of bytes then runs that delegate on the
 * form's UI thread, where it reads replies with Read and BytesToRead and sends with the Write
 * overloads. Port errors are caught and returned as codes: 0 or true for success, -1 or false for
 * failure.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace JellyBean
{
    public partial class DevicePort : IDisposable
    {
        /// <summary>
        /// Null until an Open succeeds; Close leaves it set but closed, so every member checks both
        /// null and IsOpen before using it.
        /// </summary>
        private static SerialPort serialPort = null;
        /// <summary>
        /// Volatile because the serial event thread reads form and dataCallback while the UI
        /// thread sets or clears them.
        /// </summary>
        private static volatile Form form = null;
        private static volatile callback dataCallback = null;
        /// <summary>
        /// Kept so that Close can unsubscribe the same delegate instance that Open attached.
        /// </summary>
        private static SerialDataReceivedEventHandler handler = null;

        public DevicePort()
        {
        }

        /// <summary>
        /// Same as Open(false), so a warning box is shown when no port opens.
        /// </summary>
        public static bool Open()
        {
            return Open(false);
        }

        /// <summary>
        /// Opens the board's port: the highest port name that opens, since the board's USB port
        /// is the newest. With quiet false a message says when no port opens.
        /// </summary>
        public static bool Open(bool quiet)
        {
            if (IsOpen())
                return true;

            string[] names = SerialPort.GetPortNames();
            // Names sort as strings, so COM1, COM3 and COM10 become COM1, COM10, COM3, and the
            // loop below tries COM3 first.
            Array.Sort(names);
            for (int i = names.Length - 1; i >= 0; i--)
            {
                SerialPort port = new SerialPort(names[i], 9600, Parity.None, 8, StopBits.One);
                // With both timeouts at 500 ms, a blocking read or write throws after half a
                // second, and the callers turn that into a failure code.
                port.ReadTimeout = 500;
                port.WriteTimeout = 500;
                try
                {
                    port.Open();
                }
                catch (Exception e)
                {
                    // A port that will not open is skipped, and the next lower name is tried.
                    continue;
                }
                // The first port that opens is kept and no further names are tried; nothing checks
                // that a board answers on it.
                serialPort = port;
                handler = new SerialDataReceivedEventHandler(serialPort_DataReceived);
                serialPort.DataReceived += handler;
                // Mono's SerialPort never raises DataReceived, so a poll calls the same handler
                // while bytes are waiting.
                if (Type.GetType("Mono.Runtime") != null)
                    new System.Threading.Thread(poll) { IsBackground = true }.Start(port);
                return true;
            }

            if (!quiet)
                MessageBox.Show("No board was found.\nCheck that the board is connected to a USB port.",
                                "USB Connection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// Checks every 10 ms for waiting bytes and runs the data handler with null event
        /// arguments, which the handler never reads. Exceptions are dropped, and the loop ends once
        /// the port is closed.
        /// </summary>
        private static void poll(object port)
        {
            SerialPort p = (SerialPort)port;
            while (p.IsOpen)
            {
                try
                {
                    if (p.IsOpen && p.BytesToRead > 0)
                        serialPort_DataReceived(p, null);
                }
                catch (Exception e)
                {
                }
                System.Threading.Thread.Sleep(10);
            }
        }

        public static bool IsOpen()
        {
            if (serialPort == null)
                return false;
            return serialPort.IsOpen;
        }

        public static void Close()
        {
            if (serialPort != null && serialPort.IsOpen)
            {
                try
                {
                    // The handler is removed first, so no data event reaches the form while the
                    // buffers are discarded and the port closes. Afterwards IsOpen reports false,
                    // and the next Open scans the ports again.
                    serialPort.DataReceived -= handler;

                    Flush();

                    serialPort.Close();
                }
                catch (Exception e)
                {
                }
            }
        }

        /// <summary>
        /// Discards unread input and unsent output. With no port open, the exception that is thrown
        /// is swallowed, so the call has no effect.
        /// </summary>
        public static void Flush()
        {
            try
            {
                serialPort.DiscardInBuffer();
                serialPort.DiscardOutBuffer();
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Clears the old pair and discards stale input, then sets form before dataCallback. The
        /// handler needs both to be non-null, so no delegate runs until the new pair is complete.
        /// </summary>
        public static void AddCallback(Form form, callback dataCallback)
        {
            RemoveCallback();

            Flush();

            DevicePort.form = form;
            DevicePort.dataCallback = dataCallback;
        }

        /// <summary>
        /// After this the handler invokes nothing, though incoming bytes still collect in the
        /// port's buffer.
        /// </summary>
        public static void RemoveCallback()
        {
            form = null;
            dataCallback = null;
        }

        /// <summary>
        /// Discards both buffers, switches the port to 1234 baud and back to 9600, then discards
        /// again. Returns false if no port is open or a baud change throws.
        /// </summary>
        public static bool Escape()
        {
            if (serialPort != null && serialPort.IsOpen)
            {
                Flush();

                try
                {
                    serialPort.BaudRate = 1234;
                    serialPort.BaudRate = 9600;
                }
                catch (Exception e)
                {
                    return false;
                }

                Flush();

                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads exactly len bytes (at most 32) into p, returning 0 on success and -1 otherwise.
        /// With timeout false it reads only if all len bytes are already waiting; with timeout true
        /// it waits, and each port read gives up after 500 ms. On a shortfall the bytes already
        /// read are lost and p is left untouched.
        /// </summary>
        public unsafe static int Read(byte* p, int len, bool timeout)
        {
            int nbytes, i;

            if (len > 32)
                return -1;

            byte[] buff = new byte[len];

            nbytes = 0;

            if (serialPort != null && serialPort.IsOpen)
            {
                if (timeout || serialPort.BytesToRead >= len)
                {
                    do
                    {
                        try
                        {
                            i = serialPort.Read(buff, nbytes, len - nbytes);
                        }
                        catch (Exception e)
                        {
                            // A timeout or port error counts as zero bytes, which ends the loop
                            // with nbytes short of len.
                            i = 0;
                        }
                        nbytes += i;
                    } while (i != 0 && nbytes != len);
                }
            }

            if (nbytes < len)
                return -1;

            for (nbytes = 0; nbytes < len; nbytes++)
                *p++ = buff[nbytes];

            return 0;
        }

        /// <summary>
        /// Returns the next byte as 0 to 255, or -1 when the port is closed, when no byte is
        /// waiting and timeout is false, or when the read fails.
        /// </summary>
        public static int Read(bool timeout)
        {
            int c = -1;

            if (serialPort != null && serialPort.IsOpen)
            {
                if (timeout || serialPort.BytesToRead > 0)
                {
                    try
                    {
                        c = serialPort.ReadByte();
                    }
                    catch (Exception e)
                    {
                        c = -1;
                    }
                }
            }

            return c;
        }

        /// <summary>
        /// Sends one byte per character, keeping only the low 8 bits, so 'A' goes out as 0x41.
        /// Returns -1 at the first failed write; with the port closed nothing is sent and 0 is
        /// still returned, as in the other overloads.
        /// </summary>
        public static int Write(String s)
        {
            byte[] buf = new byte[1];

            for (int i = 0; i < s.Length; i++)
            {
                buf[0] = (byte)s[i];
                if (serialPort != null && serialPort.IsOpen)
                    try
                    {
                        serialPort.Write(buf, 0, 1);
                    }
                    catch (Exception e)
                    {
                        return -1;
                    }
            }

            return 0;
        }

        /// <summary>
        /// Sends the len bytes from p in a single write, and rejects more than 32 with -1.
        /// </summary>
        public unsafe static int Write(byte* p, int len)
        {
            if (len > 32)
                return -1;

            byte[] buf = new byte[len];

            for (int i = 0; i < len; i++)
                buf[i] = *p++;

            if (serialPort != null && serialPort.IsOpen)
                try
                {
                    serialPort.Write(buf, 0, len);
                }
                catch (Exception e)
                {
                    return -1;
                }

            return 0;
        }

        /// <summary>
        /// Sends the value low byte first, so 0x1234 goes out as 0x34 then 0x12.
        /// </summary>
        public static int Write(UInt16 w)
        {
            byte[] buf = new byte[2];

            buf[0] = (byte)(w & 0xFF);
            buf[1] = (byte)((w >> 8) & 0xFF);

            if (serialPort != null && serialPort.IsOpen)
                try
                {
                    serialPort.Write(buf, 0, 2);
                }
                catch (Exception e)
                {
                    return -1;
                }

            return 0;
        }

        public static int Write(byte b)
        {
            byte[] buf = new byte[1];

            buf[0] = b;
            if (serialPort != null && serialPort.IsOpen)
                try
                {
                    serialPort.Write(buf, 0, 1);
                }
                catch (Exception e)
                {
                    return -1;
                }

            return 0;
        }

        /// <summary>
        /// Bytes waiting to be read, or 0 when no port is open.
        /// </summary>
        public static int BytesToRead
        {
            get
            {
                if (serialPort != null && serialPort.IsOpen)
                    return serialPort.BytesToRead;
                return 0;
            }
        }

        public static int BytesToWrite
        {
            get
            {
                if (serialPort != null && serialPort.IsOpen)
                    return serialPort.BytesToWrite;
                return 0;
            }
        }

        /// <summary>
        /// Runs on the serial event thread, or on the poll thread under Mono. It needs a registered
        /// form and delegate, and the form must have a handle and not be disposing. Invoke then
        /// runs the delegate on the UI thread and blocks until it returns. If called from the UI
        /// thread itself, InvokeRequired is false and nothing runs; exceptions from the delegate
        /// are dropped.
        /// </summary>
        private static void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (form != null && dataCallback != null)
                if (form.IsHandleCreated && !form.Disposing)
                    if (form.InvokeRequired)
                        try
                        {
                            form.Invoke(dataCallback);
                        }
                        catch (Exception ex)
                        {
                        }
        }

        /// <summary>
        /// Does nothing; the static port is released only by Close.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
