// Replacement for the printer maker's SocketSDK: one static TCP connection to the printer,
// on System.Net.Sockets, with only the members that NetSetting calls.
using System;
using System.Net.Sockets;
using System.Text;

namespace SocketSDK
{
    public static class SocketSDK
    {
        const int ConnectTimeOut = 3000;
        const int ReadTimeOut = 5000;

        private static Socket socket;
        private static byte[] receiveBuffer = new byte[8192];
        private static string receiveString = "";

        public static string NetworkIP { get; set; }
        public static int PortNo { get; set; }

        /// <summary>
        /// Connects to NetworkIP and PortNo, closing whatever connection was open before.
        /// </summary>
        public static bool OpenPort()
        {
            ClosePort();
            Socket newSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                IAsyncResult result = newSocket.BeginConnect(NetworkIP, PortNo, null, null);
                if (!result.AsyncWaitHandle.WaitOne(ConnectTimeOut))
                {
                    newSocket.Close();
                    return false;
                }
                newSocket.EndConnect(result);
            }
            catch (Exception)
            {
                newSocket.Close();
                return false;
            }
            socket = newSocket;
            return true;
        }

        public static void ClosePort()
        {
            Socket oldSocket = socket;
            socket = null;
            if (oldSocket != null)
            {
                try
                {
                    oldSocket.Shutdown(SocketShutdown.Both);
                }
                catch (Exception)
                {
                }
                oldSocket.Close();
            }
        }

        public static bool SendStringToPrinter(string data)
        {
            return SendStringToPrinter(Encoding.UTF8.GetBytes(data));
        }

        public static bool SendStringToPrinter(byte[] data)
        {
            try
            {
                socket.Send(data);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Waits at most ReadTimeOut ms for data; false when nothing came or the link is down.
        /// </summary>
        public static bool ReadString()
        {
            return Read(ReadTimeOut * 1000);
        }

        public static bool ReadStringNoTimeOut()
        {
            return Read(-1);
        }

        public static string GetReceiveString()
        {
            return receiveString;
        }

        private static bool Read(int microSeconds)
        {
            try
            {
                Socket current = socket;
                if (!current.Poll(microSeconds, SelectMode.SelectRead))
                {
                    return false;
                }
                int count = current.Receive(receiveBuffer);
                receiveString = Encoding.UTF8.GetString(receiveBuffer, 0, count);
                return count > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
