// Stand-in for the printer maker's QLabelSDK (USB and printer driver). It has no USB or driver
// of its own: every interface reaches the stand-in printer over a loopback TCP connection whose
// address, host:port, the environment variable QLABELSDK_PRINTER gives.
using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;

namespace QLabelSDK
{
    public enum CommunicationType
    {
        TCPIP_STYPE,
        USB_DIRECT_TYPE,
        USB_SPOOLER_NAME_TYPE,
        USB_SPOOLER_PORT_TYPE,
        USB_AUTO_DETECTION,
        SPOOLER_INSTALL,
        SERIAL_TYPE,
        PARALLEL_TYPE
    }

    public class PrintJob
    {
        const int ReceiveWait = 200000;	// microseconds

        private static Socket port;

        public CommunicationType CommunicationType { get; set; }
        public long NetworkIPAddress { get; set; }
        public int NetworkPort { get; set; }

        public bool openport()
        {
            closeport();
            string[] address = (Environment.GetEnvironmentVariable("QLABELSDK_PRINTER") ?? "").Split(':');
            try
            {
                Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                socket.Connect(address[0], int.Parse(address[1]));
                port = socket;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void closeport()
        {
            if (port != null)
            {
                port.Close();
                port = null;
            }
        }

        /// <summary>
        /// Returns the number of bytes read, or 0 when nothing arrives within a short wait.
        /// </summary>
        public int RcvBytes(byte[] buffer, int length)
        {
            try
            {
                return port.Poll(ReceiveWait, SelectMode.SelectRead) ? port.Receive(buffer, length, SocketFlags.None) : 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static bool SendStringToPrinter(string data)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(data);
            return Send(bytes) == bytes.Length;
        }

        /// <summary>
        /// Returns the number of bytes sent, 0 on failure.
        /// </summary>
        public static int SendBuf(IntPtr buffer, int length)
        {
            byte[] bytes = new byte[length];
            Marshal.Copy(buffer, bytes, 0, length);
            return Send(bytes);
        }

        private static int Send(byte[] bytes)
        {
            try
            {
                return port.Send(bytes);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
