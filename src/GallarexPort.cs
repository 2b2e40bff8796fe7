/*
 * Wraps a static network connection from SocketSDK so callers can open it, send bytes or strings,
 * and receive incoming data as events. The constructor stores the address and port and closes any
 * earlier connection; OpenPort connects and then starts a background thread that keeps reading and
 * raises ReadPortEvent for each string received. Send and open failures come back as false rather
 * than exceptions.
 */
using System;
using System.Threading;

namespace NetSetting
{
    class GallarexPort
    {
        private PortType portType;
        /// <summary>
        /// Static, so one read thread is shared by all instances, and ClosePort on any instance
        /// aborts it.
        /// </summary>
        private static Thread readThread;
        private string[] delimiter = new string[] { "\0" };
        private byte[] receiveData = new byte[2048];

        public class ReadPortEventArgs : EventArgs
        {
            private string message;
            public ReadPortEventArgs(string s)
            {
                message = s;
            }
            public string Message
            {
                get{ return message; }
                set { message = value; }
            }
        }

        private enum PortType
        {
            SerialPort,
            NetworkPort,
            USBPort
        };

        #region Event
        public event EventHandler<ReadPortEventArgs> ReadPortEvent;
        #endregion

        #region Contructor
        public GallarexPort(string IPString, int portNo)
        {
            // SocketSDK holds one static connection, so building a new instance closes whatever
            // port any earlier instance had open, and stops its read thread.
            ClosePort();
            SocketSDK.SocketSDK.NetworkIP = IPString;
            SocketSDK.SocketSDK.PortNo = portNo;
            portType = PortType.NetworkPort;
        }
        #endregion

        #region Method
        public bool OpenPort()
        {
            try
            {
                bool result = SocketSDK.SocketSDK.OpenPort();
                if (result)
                {
                    // The reader starts only after the connection opens successfully, so it never
                    // polls a closed socket.
                    readThread = new Thread(new ThreadStart(this.InComingDataEventHandler));
                    readThread.Start();
                }
                return result;
            }
            catch (Exception)
            {
                // Any exception from the connect step is reported only as false.
                return false;
            }
        }

        public bool WritePort(byte[] byteData)
        {
            try
            {
                // Both WritePort overloads return the SDK's result and turn any exception into
                // false.
                return SocketSDK.SocketSDK.SendStringToPrinter(byteData);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool WritePort(string stringData)
        {
            try
            {
                return SocketSDK.SocketSDK.SendStringToPrinter(stringData);
            }
            catch (Exception)
            {
                return false;
            }            
        }

        public void ClosePort()
        {
            if (readThread != null)
            {
                // Abort is the only way out of the endless read loop; nulling the field lets
                // repeated ClosePort calls skip this step.
                readThread.Abort();
                readThread = null;
            }
            SocketSDK.SocketSDK.ClosePort();
        }

        private void InComingDataEventHandler()
        {
            // The handler is read once when the thread starts, so subscribers must attach before
            // OpenPort.
            EventHandler<ReadPortEventArgs> handler = ReadPortEvent;
            while (true)
            {
                // When a read reports no data, the loop tries again at once, without any delay.
                if (SocketSDK.SocketSDK.ReadStringNoTimeOut())
                {
                    string readString = SocketSDK.SocketSDK.GetReceiveString();
                    if (handler != null)
                        handler(this, new ReadPortEventArgs(readString));
                }
            }
        }
        #endregion
    }
}
