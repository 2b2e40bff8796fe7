/*
 * Runs one printer read or write inside a small topmost dialog. The transfer goes over the network
 * through SocketSDK, or over USB and spooler ports through a QLabelSDK PrintJob. The caller
 * assigns printjob1 and, for writes, puts the command text or file path in printerData; it then
 * calls StartGet to record which read to run, or StartSet to begin a write at once. A read begins
 * on the single timer1 tick, which dispatches by _commandIndex to a Start method, and most Start
 * methods pick a worker thread by printjob1.CommunicationType. The worker opens the port, may
 * switch the printer's ACTIVERESPONSE setting off and back, sends commands, stores replies in
 * printerData and closes the port; success sets DialogResult to OK, which closes a modally shown
 * dialog. On failure the worker puts a localized failure text in resultMsg and swaps the progress
 * bar for the Exit button.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using QLabelSDK;


namespace NetSetting
{

    /// <summary>
    /// DotNetBar 2.0
    /// </summary>
    public class PrinterHandshake : System.Windows.Forms.Form
    {
        /// <summary>
        /// The print job whose CommunicationType chooses socket or USB workers, and whose
        /// NetworkIPAddress and NetworkPort feed the static SocketSDK settings. It must be assigned
        /// before StartSet or before the timer tick that starts a read. USB workers call its
        /// openport, closeport and RcvBytes directly, while their sends go through static PrintJob
        /// methods.
        /// </summary>
        public QLabelSDK.PrintJob printjob1;

        const float MaxTimeOut = 10;	// 10sec.

        // var for printer hand shake
        string[] IPGetCommand = new string[3] { "^XSET,ALIAS\r\n", "^XSET,NETPASSWORD\r\n" , "^NS\r\n"};
        /// <summary>
        /// Receive buffer shared by the USB read loops and DisableActiveResponseQLabelSDKProcess.
        /// Each read decodes the whole buffer and keeps only the text before the first NUL
        /// character, which is why the loops clear it between reads. Two workers running at once
        /// would share it.
        /// </summary>
        byte[] receiveData = new byte[512];
        /// <summary>
        /// Slots are read by the write workers and filled by the read workers. Socket reads write
        /// into existing slots by index, so this array must keep enough entries: 3 for IP, 11 for
        /// alert paths and 22 for alert messages. USB reads replace it with the reply split into
        /// lines, whose length depends on what arrived. MaxSet can be used here although it is
        /// declared further down, because it is a constant.
        /// </summary>
        public string[] printerData = new string[MaxSet];
        public string paramString;
        public string command;

        /// <summary>
        /// Eleven queries for the alert path read. The socket worker sends them one at a time with
        /// CRLF added and stores each reply at the same index, while the USB worker sends all
        /// eleven joined in one write. The write workers send printerData[0] through
        /// printerData[10], using this array's length as the count.
        /// </summary>
        public string[] AlertPathCommand = new string[11] { "^NL,ENABLE", "^NL", "^NA,ENABLE", "^NA,USER", "^NA,PASS", "^NA,IP", "^NA,SUBJECT", "^NA,FROM", "^NA,TO", "^NA,DURATIONCYCLE", "^NA,EVENTCOUNTER" };
        /// <summary>
        /// Prefix of the alert message query. The workers append ",i,j" with i = index % 2 and j =
        /// index / 2, so index 5 gives "^NR,1,2".
        /// </summary>
        public string GetAlertMsgCommand = "^NR";

        // var for printer handshake
        const int MaxSet = 22; // 22
        /// <summary>
        /// Already ends in CRLF, so both firmware version workers send it unchanged in one write.
        /// </summary>
        string FWVersionGetCommand = "~B\r\n";

        /// <summary>
        /// Captured from the constructing thread's CurrentCulture. The timer path, StartSet and
        /// every worker's failure path assign it to their own thread's CurrentUICulture before
        /// calling rm.GetString, so texts shown from worker threads use this culture. A caller can
        /// replace it before starting a transfer.
        /// </summary>
        public System.Globalization.CultureInfo cultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;

        private int tickCount;
        /// <summary>
        /// Chooses the operation, and the same number means different operations for reads and
        /// writes. For example, 3 is the firmware version read but is the single-command write of
        /// StartGotoDefault.
        /// </summary>
        private int _commandIndex;
        /// <summary>
        /// Set to true by StartSet and to false by StartGet(int); timer1_Tick starts a read only
        /// while it is false.
        /// </summary>
        private bool bSet;

        /// <summary>
        /// Looks up the "Name.Text" strings stored in this form's resources, the same entries
        /// InitializeComponent applies to the ListView_Msg column headers.
        /// </summary>
        private System.Resources.ResourceManager rm;
        public PrinterHandshake()
        {
            InitializeComponent();

            rm = new System.Resources.ResourceManager(typeof(PrinterHandshake));

            // This property is static, so turning off the cross-thread check applies to every
            // control in the process. The workers set resultMsg.Text, progressBar.Text and control
            // visibility directly from their own threads.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
        }

        /// <summary>
        /// Only records the read to run and clears bSet; nothing is sent until the first timer1
        /// tick. The message loop delivers that tick about 50 ms after the dialog starts running,
        /// so this must be called before the dialog is shown.
        /// </summary>
        public void StartGet(int commIndex)
        {
            _commandIndex = commIndex;
            bSet = false;
        }
        /// <summary>
        /// Runs on the UI thread from timer1_Tick. Index 0 reads the IP settings, 1 the alert
        /// paths, 2 the alert messages and 3 the firmware version. Index 4 sends printerData[0] and
        /// reads one reply over the socket, and 5 does the same with a 500 ms pause and the active
        /// response handling. Any other value starts nothing.
        /// </summary>
        private void StartGet()
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;

            switch (_commandIndex)
            {
                case 0:
                    StartGetIPData();
                    break;

                case 1:
                    StartGetAlertPath();
                    break;

                case 2:
                    StartGetAlertMsg();
                    break;

                case 3:
                    StartGetFWVersion();
                    break;

                case 4:
                    StartPassword();
                    break;
                case 5:
                    StartGetConfig();
                    break;
            }
        }
        public bool StartSet(int commIndex)
        {
            _commandIndex = commIndex;
            // With bSet true, timer1_Tick skips StartGet, because the transfer is already running.
            // The "set" text and the progress bar are shown here, before the worker starts, so a
            // worker that fails at once keeps its failure text and Exit.
            bSet = true;

            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
            SetProgressBar(true);
            resultMsg.Text = rm.GetString("MsglangSetDataFromPrinter.Text");
            // Index 0 writes the IP settings, 1 the alert paths and 2 the alert messages. Index 3
            // sends printerData[0] as one command, 4 streams the file whose path is in
            // printerData[0], and 5 also sends printerData[0] as one command. Each returns false
            // when the interface is not supported.
            switch (_commandIndex)
            {
                case 0:
                    return StartSetIPData();
                case 1:
                    return StartSetAlertPath();
                case 2:
                    return StartSetAlertMsg();
                case 3:
                    return StartGotoDefault();
                case 4:
                    return StartFWDownload();
                case 5:
                    return StartSetPrinterConfig();
            }
            // Reached for an index outside 0 to 5. No worker is started, and the "set" text and
            // progress bar shown above stay in place.
            return false;
        }

            
        private bool StartUserCommandEnvironment()
        {

            if (printjob1.CommunicationType == CommunicationType.TCPIP_STYPE)
            {
                SocketSDK.SocketSDK.NetworkIP = LongToIP(this.printjob1.NetworkIPAddress);
                SocketSDK.SocketSDK.PortNo = this.printjob1.NetworkPort;
                return (true == SocketSDK.SocketSDK.OpenPort());
            }
            else if (printjob1.CommunicationType == CommunicationType.USB_DIRECT_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_SPOOLER_NAME_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_SPOOLER_PORT_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_AUTO_DETECTION)
            {
                return printjob1.openport();
            }
            else if (printjob1.CommunicationType == CommunicationType.SPOOLER_INSTALL)
            {
                return printjob1.openport();
            }
            else
            {
                string strErrorMessage = rm.GetString("MsgNotAllowedThisInterface.Text");
                System.Windows.Forms.MessageBox.Show(strErrorMessage);

                return false;
            }
        }

        /// <summary>
        /// Same dispatch as the other Start methods. For TCPIP_STYPE, this thread fills the static
        /// SocketSDK.NetworkIP and PortNo before the socket worker starts; the four USB types and
        /// SPOOLER_INSTALL start the USB worker. Any other type shows a message box, sets
        /// DialogResult to Cancel and returns false. The workers are foreground threads, so they
        /// keep the process alive until they finish.
        /// </summary>
        private bool StartGotoDefault()
        {
             
            if (printjob1.CommunicationType == CommunicationType.TCPIP_STYPE)
            {
                SocketSDK.SocketSDK.NetworkIP = LongToIP(this.printjob1.NetworkIPAddress);
                SocketSDK.SocketSDK.PortNo = this.printjob1.NetworkPort;

                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.GotoDefaultCommandHandshakeThread);
                handshakeThread.Start();
            }
            else if (printjob1.CommunicationType == CommunicationType.USB_DIRECT_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_SPOOLER_NAME_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_SPOOLER_PORT_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_AUTO_DETECTION)
            {
                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.GotoDefaultCommandUSBHandshakeThread);
                handshakeThread.Start();
            }
            else if (printjob1.CommunicationType == CommunicationType.SPOOLER_INSTALL)
            {
                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.GotoDefaultCommandUSBHandshakeThread);
                handshakeThread.Start();
            }
            else
            {
                string strErrorMessage = rm.GetString("MsgNotAllowedThisInterface.Text");
                System.Windows.Forms.MessageBox.Show(strErrorMessage);

                // Cancel closes a modally shown dialog once the message box is dismissed, so the
                // caller sees Cancel rather than a failure text.
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                return false;
            }

            this.tickCount = 0;
            this.progressBar.Value = 0;

            return true;
        }

        /// <summary>
        /// Starts the alert message write; printerData[0] to printerData[21] must hold the lines to
        /// send.
        /// </summary>
        private bool StartSetAlertMsg()
        {
            if (printjob1.CommunicationType == CommunicationType.TCPIP_STYPE)
            {
                SocketSDK.SocketSDK.NetworkIP = LongToIP(this.printjob1.NetworkIPAddress);
                SocketSDK.SocketSDK.PortNo = this.printjob1.NetworkPort;

                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.SetAlertMsgCommandHandshakeThread);
                handshakeThread.Start();
            }
            else if (printjob1.CommunicationType == CommunicationType.USB_DIRECT_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_SPOOLER_NAME_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_SPOOLER_PORT_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_AUTO_DETECTION)
            {
                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.SetAlertMsgCommandUSBHandshakeThread);
                handshakeThread.Start();
            }
            else if (printjob1.CommunicationType == CommunicationType.SPOOLER_INSTALL)
            {
                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.SetAlertMsgCommandUSBHandshakeThread);
                handshakeThread.Start();
            }
            else
            {
                string strErrorMessage = rm.GetString("MsgNotAllowedThisInterface.Text");
                System.Windows.Forms.MessageBox.Show(strErrorMessage);

                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                return false;
            }

            this.tickCount = 0;
            this.progressBar.Value = 0;

            return true;
        }

        /// <summary>
        /// Firmware version read; on success printerData[0] holds the version text. The two workers
        /// build it differently: over the socket it is two lines joined with a space, over USB it
        /// is the raw text.
        /// </summary>
        private void StartGetFWVersion()
        {
            this.tickCount = 0;
            if (printjob1.CommunicationType == CommunicationType.TCPIP_STYPE)
            {
                SocketSDK.SocketSDK.NetworkIP = LongToIP(this.printjob1.NetworkIPAddress);
                SocketSDK.SocketSDK.PortNo = this.printjob1.NetworkPort;

                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.GetFWVersionHandshakeThread);
                handshakeThread.Start();
            }
            else if (printjob1.CommunicationType == CommunicationType.USB_DIRECT_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_SPOOLER_NAME_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_SPOOLER_PORT_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_AUTO_DETECTION)
            {
                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.GetFWVersionUSBHandshakeThread);
                handshakeThread.Start();
            }
            else if (printjob1.CommunicationType == CommunicationType.SPOOLER_INSTALL)
            {
                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.GetFWVersionUSBHandshakeThread);
                handshakeThread.Start();
            }
            else
            {
                string strErrorMessage = rm.GetString("MsgNotAllowedThisInterface.Text");
                System.Windows.Forms.MessageBox.Show(strErrorMessage);

                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                return;
            }

            this.progressBar.Value = 0;
        }

        /// <summary>
        /// Always takes the socket path without checking CommunicationType, so printjob1's network
        /// address and port are used even when the job is set up for USB. The worker sends
        /// printerData[0] and replaces it with the reply.
        /// </summary>
        private void StartPassword()
        {
            SocketSDK.SocketSDK.NetworkIP = LongToIP(this.printjob1.NetworkIPAddress);
            SocketSDK.SocketSDK.PortNo = this.printjob1.NetworkPort;

            System.Threading.Thread handshakeThread = new System.Threading.Thread(this.GetPasswordHandshakeThread);
            handshakeThread.Start();
        }
        /// <summary>
        /// Also always uses the socket path. Its worker sends printerData[0] and replaces it with
        /// the reply read after a 500 ms pause.
        /// </summary>
        private void StartGetConfig()
        {
            SocketSDK.SocketSDK.NetworkIP = LongToIP(this.printjob1.NetworkIPAddress);
            SocketSDK.SocketSDK.PortNo = this.printjob1.NetworkPort;

            System.Threading.Thread handshakeThread = new System.Threading.Thread(this.GetConfigHandshakeThread);
            handshakeThread.Start();
        }

        /// <summary>
        /// IP settings read. The socket worker stores one reply per query in printerData[0..2],
        /// while the USB worker replaces printerData with all reply lines.
        /// </summary>
        private void StartGetIPData()
        {

            this.tickCount = 0;

            if (printjob1.CommunicationType == CommunicationType.TCPIP_STYPE)
            {
                SocketSDK.SocketSDK.NetworkIP = LongToIP(this.printjob1.NetworkIPAddress);
                SocketSDK.SocketSDK.PortNo = this.printjob1.NetworkPort;

                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.GetIPCommandHandshakeThread);
                handshakeThread.Start();
            }
            else if (printjob1.CommunicationType == CommunicationType.USB_DIRECT_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_SPOOLER_NAME_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_SPOOLER_PORT_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_AUTO_DETECTION)
            {
                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.GetIPCommandUSBHandshakeThread);
                handshakeThread.Start();
            }
            else if (this.printjob1.CommunicationType == CommunicationType.SPOOLER_INSTALL)
            {
                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.GetIPCommandUSBHandshakeThread);
                handshakeThread.Start();
            }
            else
            {
                string strErrorMessage = rm.GetString("MsgNotAllowedThisInterface.Text");
                System.Windows.Forms.MessageBox.Show(strErrorMessage);

                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                return;
            }

            this.progressBar.Value = 0;
        }

        /// <summary>
        /// IP settings write. Both workers send printerData[0], [1] and [2], one line each, and
        /// read nothing back.
        /// </summary>
        private bool StartSetIPData()
        {
            this.tickCount = 0;
            if (printjob1.CommunicationType == CommunicationType.TCPIP_STYPE)
            {
                SocketSDK.SocketSDK.NetworkIP = LongToIP(this.printjob1.NetworkIPAddress);
                SocketSDK.SocketSDK.PortNo = this.printjob1.NetworkPort;

                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.SetIPCommandHandshakeThread);
                handshakeThread.Start();
            }
            else if (printjob1.CommunicationType == CommunicationType.USB_DIRECT_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_SPOOLER_NAME_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_SPOOLER_PORT_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_AUTO_DETECTION)
            {
                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.SetIPCommandUSBHandshakeThread);
                handshakeThread.Start();
            }
            else if (printjob1.CommunicationType == CommunicationType.SPOOLER_INSTALL)
            {
                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.SetIPCommandUSBHandshakeThread);
                handshakeThread.Start();
            }
            else
            {
                string strErrorMessage = rm.GetString("MsgNotAllowedThisInterface.Text");
                System.Windows.Forms.MessageBox.Show(strErrorMessage);

                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                return false;
            }

            this.progressBar.Value = 0;

            return true;
        }

        /// <summary>
        /// Each line is UTF-8 encoded with CRLF added and copied into unmanaged memory for SendBuf,
        /// which reports failure by returning 0. The block is freed on both the failure and the
        /// success path before the next line. The loop count comes from IPGetCommand.Length, so
        /// exactly three slots are sent.
        /// </summary>
        private void SetIPCommandUSBHandshakeThread()
        {
            if (printjob1.openport() == true)
            {
                bool writeError = false;

                //Send setting command
                for (int index = 0; index < IPGetCommand.Length; index++)
                {
                    string strCommand = this.printerData[index] + "\r\n";
                    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(strCommand);
                    IntPtr InPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(bytes.Length);

                    System.Runtime.InteropServices.Marshal.Copy(bytes, 0, InPtr, bytes.Length);
                    if (QLabelSDK.PrintJob.SendBuf(InPtr, bytes.Length) == 0)
                    {
                        System.Runtime.InteropServices.Marshal.FreeHGlobal(InPtr);
                        printjob1.closeport();
                        writeError = true;
                        break;
                    }
                    System.Runtime.InteropServices.Marshal.FreeHGlobal(InPtr);
                }

                if (!writeError)
                {
                    printjob1.closeport();
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    return;
                }
            }

            // Shared failure path for a failed open or write. The worker sets its own UI culture,
            // shows the failure text and brings back the Exit button in place of the progress bar,
            // leaving the dialog open for the user to close.
            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
            string errorMsg = rm.GetString("MsglangSetDataFail.Text");
            resultMsg.Text = errorMsg;
            SetProgressBar(false);
        }
        /// <summary>
        /// Shows exactly one of the two controls: true shows the progress bar and hides Exit, false
        /// does the reverse. It is called from both the UI thread and the workers.
        /// </summary>
        void SetProgressBar(bool bEnable)
        {
            langsetExit.Visible = !bEnable;
            progressBar.Visible = bEnable;
        }
        /// <summary>
        /// Builds each frame in a 512-byte scratch array as the UTF-8 text followed by CRLF, then
        /// copies exactly the text length plus two bytes into sendData2; "abc" becomes a 5-byte
        /// frame. A slot whose UTF-8 form exceeds 510 bytes does not fit the scratch array, and
        /// CopyTo throws. No reply is read.
        /// </summary>
        private void SetIPCommandHandshakeThread()
        {
            if (SocketSDK.SocketSDK.OpenPort() == true)
            {
                byte[] bLineFeed = System.Text.Encoding.ASCII.GetBytes("\r\n");
                byte[] sendData = new byte[512];
                bool writeError = false;

                //Send setting command
                for (int index = 0; index < IPGetCommand.Length; index++)
                {
                    string strCommand = this.printerData[index];

                    System.Array.Clear(sendData, 0, sendData.GetUpperBound(0));
                    byte[] stringBytes = System.Text.Encoding.UTF8.GetBytes(strCommand);

                    stringBytes.CopyTo(sendData, 0);
                    bLineFeed.CopyTo(sendData, stringBytes.Length);

                    byte[] sendData2 = new byte[bLineFeed.Length + stringBytes.Length];

                    System.Array.Copy(sendData, sendData2, sendData2.Length);
                    if (SocketSDK.SocketSDK.SendStringToPrinter(sendData2) == false)
                    {
                        SocketSDK.SocketSDK.ClosePort();
                        writeError = true;
                        break;
                    }
                }

                if (!writeError)
                {
                    SocketSDK.SocketSDK.ClosePort();
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    return;
                }
            }

            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
            string errorMsg = rm.GetString("MsglangSetDataFail.Text");
            resultMsg.Text = errorMsg;
            SetProgressBar(false);
        }

        public string LongToIP(long longIP)
        {
            string result = string.Empty;
            for (int i = 0; i < 4; i++)
            {
                int add = (int)(longIP / Math.Pow(256, (3 - i)));
                // A zero part leaves the remainder unchanged, so skipping the subtraction does not
                // alter the result.
                if (add > 0)
                {
                    longIP = longIP - (long)(add * Math.Pow(256, (3 - i)));
                }
                if (i == 0)
                {
                    result = add.ToString();
                }
                else
                {
                    result = result + "." + add.ToString();
                }
            }
            return result;
        }

        /// <summary>
        /// Returns -1 when the query cannot be sent, and 0 when the printer's three-character reply
        /// starts with the digit 0. In every other case it sends "^XSET,ACTIVERESPONSE,0" and
        /// returns 1. Callers send the restore command only when the result is 1, and treat -1 as a
        /// failed transfer.
        /// </summary>
        private int DisableActiveResponseQLabelSDKProcess()
        {
            int retryCount = 0;
            string receiveString;
            string[] responseSplit;	//ok or nak
            int ResponseType;

            //send command
            if (QLabelSDK.PrintJob.SendStringToPrinter("^XSET,ACTIVERESPONSE\r\n") == false)
            {
                return (-1);
            }

            while (true)
            {
                // A read with data decodes up to the first NUL. Replies that are not exactly three
                // characters, or do not start with a digit, are skipped by continue, which
                // bypasses the retry counter. Only empty reads count toward the limit of three.
                if (printjob1.RcvBytes(receiveData, receiveData.GetUpperBound(0)) > 0)
                {
                    receiveString = System.Text.Encoding.UTF8.GetString(receiveData);
                    responseSplit = receiveString.Split(new char[] { (char)0 });
                    if (responseSplit[0].Length != 3)
                    {
                        continue;
                    }
                    if (!char.IsDigit(responseSplit[0][0]))
                    {
                        continue;
                    }
                    ResponseType = System.Convert.ToInt32(responseSplit[0].Substring(0, 1));
                    if (ResponseType == 0)	//ok
                    {
                        return (0);
                    }
                    else
                    {
                        // A first digit other than 0 leaves the loop and sends the command that
                        // turns the setting off, as does reaching three empty reads.
                        break;
                    }
                }

                if (++retryCount > 2)
                {
                    break;
                }
            }

            if (QLabelSDK.PrintJob.SendStringToPrinter("^XSET,ACTIVERESPONSE,0\r\n") == false)
            {
                return (-1);
            }

            return (1);
        }

        /// <summary>
        /// Sends "^XSET,ACTIVERESPONSE,1" and ignores whether the write succeeded. Callers use it
        /// only while the port is still open, before closeport.
        /// </summary>
        private void RestoreActiveResponseQLabelSDKProcess()
        {
            QLabelSDK.PrintJob.SendStringToPrinter("^XSET,ACTIVERESPONSE,1\r\n");
        }

        /// <summary>
        /// Sends all three queries in one write, then reads until three reads have returned
        /// nothing, joining the text before the first NUL of every read. The reply is split on CRLF
        /// with empty entries dropped and replaces printerData; at least two lines count as
        /// success.
        /// </summary>
        private void GetIPCommandUSBHandshakeThread()
        {
            int i, retryCount;
            string commandString;
            string resultString = "";

            int bDisableActiveResponse = 0;

            string[] recvDataList;
            if (printjob1.openport() == true)
            {

                if ((bDisableActiveResponse = DisableActiveResponseQLabelSDKProcess()) == -1)
                {
                    printjob1.closeport();
                }
                else
                {
                    //send setting command
                    commandString = "";
                    for (i = 0; i < IPGetCommand.Length; i++)
                    {
                        // Each IPGetCommand entry already ends in CRLF, so this adds an empty line
                        // after every query.
                        commandString += this.IPGetCommand[i] + "\r\n";
                    }

                    if (QLabelSDK.PrintJob.SendStringToPrinter(commandString) == false)
                    {
                        printjob1.closeport();
                    }
                    else
                    {
                        Array.Clear(this.receiveData, 0, this.receiveData.GetUpperBound(0));
                        // retryCount counts empty reads across the whole loop and is never reset.
                        // The third empty read ends the loop, however much data arrived in
                        // between.
                        i = retryCount = 0;
                        commandString = resultString = "";

                        while (true)
                        {
                            if (printjob1.RcvBytes(receiveData, receiveData.GetUpperBound(0)) > 0)
                            {
                                commandString = System.Text.Encoding.UTF8.GetString(receiveData);
                                recvDataList = commandString.Split(new char[] { (char)0 });
                                resultString += recvDataList[0];
                                commandString = "";
                                Array.Clear(this.receiveData, 0, this.receiveData.GetUpperBound(0));
                            }
                            else
                            {
                                //timeout
                                if (++retryCount > 2)
                                {
                                    break;
                                }
                            }
                        }

                        // The printer setting is turned back on only when
                        // DisableActiveResponseQLabelSDKProcess turned it off (result 1), and this
                        // happens before the port is closed.
                        if (bDisableActiveResponse == 1) // restore to active response
                        {
                            RestoreActiveResponseQLabelSDKProcess();
                        }

                        printjob1.closeport();

                        string[] substr = new string[1] { "\r\n" };
                        // printerData is replaced even when fewer than two lines arrive and the
                        // failure text is shown.
                        printerData = resultString.Split(substr, StringSplitOptions.RemoveEmptyEntries);

                        //get ip address
                        if (printerData.Length >= 2)
                        {
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            return;
                        }
                    }
                }
            }

            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
            string errorMsg = rm.GetString("MsglangGetDataFail.Text");
            resultMsg.Text = errorMsg;
            SetProgressBar(false);
        }

        /// <summary>
        /// Socket form of DisableActiveResponseQLabelSDKProcess with the same results. It returns
        /// -1 on a failed send or read, and 0 when the reply has a line consisting only of the
        /// digit 0; otherwise it sends the command that turns the setting off and returns 1. Each
        /// read is split into non-empty CRLF lines and the first single-digit line decides. A reply
        /// with no such line leads to another read, so only a failed ReadString ends the loop
        /// without a digit.
        /// </summary>
        private int DisableActiveResponseNetworkProcess()
        {
            string[] splitEnter = new string[1] { "\r\n" };

            //send command
            if (SocketSDK.SocketSDK.SendStringToPrinter("^XSET,ACTIVERESPONSE\r\n") == false)
            {
                return (-1);
            }

            while (true)
            {
                if (SocketSDK.SocketSDK.ReadString() == false)
                {
                    return (-1);
                }

                string receiveString = SocketSDK.SocketSDK.GetReceiveString();
                string[] responseSplit = receiveString.Split(splitEnter, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < responseSplit.Length; i++)
                {
                    if (responseSplit[i].Length == 1)
                    {
                        if (char.IsDigit(responseSplit[i][0]))
                        {
                            int ResponseType = System.Convert.ToInt32(responseSplit[i].Substring(0, 1));
                            if (ResponseType == 0)	//ok
                            {
                                return (0);
                            }

                            if (SocketSDK.SocketSDK.SendStringToPrinter("^XSET,ACTIVERESPONSE,0\r\n") == false)
                            {
                                return (-1);
                            }

                            return (1);
                        }
                    }
                }
            }
        }

        private void RestoreActiveResponseNetworkProcess()
        {
            SocketSDK.SocketSDK.SendStringToPrinter("^XSET,ACTIVERESPONSE,1\r\n");
        }

        /// <summary>
        /// One round trip per query: each IPGetCommand entry is sent unchanged and one ReadString
        /// follows. The whole received text goes into printerData at the same index without
        /// splitting, so a slot can keep line breaks. printerData must still have at least three
        /// slots.
        /// </summary>
        private void GetIPCommandHandshakeThread()
        {
            int bDisableActiveResponse = 0;

            if (SocketSDK.SocketSDK.OpenPort() == true)
            {
                if ((bDisableActiveResponse = DisableActiveResponseNetworkProcess()) == -1)
                {
                    SocketSDK.SocketSDK.ClosePort();
                }
                else
                {
                    bool writeError = false;

                    for (int index = 0; index < IPGetCommand.Length; index++)
                    {
                        string commandString = IPGetCommand[index];

                        // send data to printer
                        if (SocketSDK.SocketSDK.SendStringToPrinter(commandString) == false)
                        {
                            // printer write error
                            SocketSDK.SocketSDK.ClosePort();
                            writeError = true;
                            break;
                        }

                        // Read response from printer
                        if (SocketSDK.SocketSDK.ReadString() == false)
                        {
                            // printer write error
                            SocketSDK.SocketSDK.ClosePort();
                            writeError = true;
                            break;
                        }
                        printerData[index] = SocketSDK.SocketSDK.GetReceiveString();
                    }

                    // Restoring and closing happen only when all three round trips succeeded; a
                    // failed send or read has already closed the port.
                    if (!writeError)
                    {
                        if (bDisableActiveResponse == 1) // restore to active response
                        {
                            RestoreActiveResponseNetworkProcess();
                        }

                        SocketSDK.SocketSDK.ClosePort();

                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        return;
                    }
                }
            }

            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
            string errorMsg = rm.GetString("MsglangGetDataFail.Text");
            resultMsg.Text = errorMsg;
            SetProgressBar(false);
        }

        private void OnTimerProgress(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Alert path read. The socket worker fills printerData[0..10] with one reply per query,
        /// and the USB worker replaces printerData with the reply lines.
        /// </summary>
        private void StartGetAlertPath()
        {
            this.tickCount = 0;
            if (printjob1.CommunicationType == CommunicationType.TCPIP_STYPE)
            {
                SocketSDK.SocketSDK.NetworkIP = LongToIP(this.printjob1.NetworkIPAddress);
                SocketSDK.SocketSDK.PortNo = this.printjob1.NetworkPort;

                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.GetAlertPathCommandHandshakeThread);
                handshakeThread.Start();
            }
            else if (printjob1.CommunicationType == CommunicationType.USB_DIRECT_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_SPOOLER_NAME_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_SPOOLER_PORT_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_AUTO_DETECTION)
            {
                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.GetAlertPathUSBHandshakeThread);
                handshakeThread.Start();
            }
            else if (printjob1.CommunicationType == CommunicationType.SPOOLER_INSTALL)
            {
                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.GetAlertPathUSBHandshakeThread);
                handshakeThread.Start();

            }
            else
            {
                string strErrorMessage = rm.GetString("MsgNotAllowedThisInterface.Text");
                System.Windows.Forms.MessageBox.Show(strErrorMessage);

                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                return;
            }

            this.progressBar.Value = 0;
        }

        /// <summary>
        /// Same sequence as GetIPCommandUSBHandshakeThread for the eleven AlertPathCommand queries,
        /// with j counting empty reads. Success needs at least eight non-empty reply lines.
        /// </summary>
        private void GetAlertPathUSBHandshakeThread()
        {
            int i, j;
            string commandString;
            string resultString = "";
            int bDisableActiveResponse = 0;

            string[] substr;

            if (printjob1.openport() == true)
            {

                if ((bDisableActiveResponse = DisableActiveResponseQLabelSDKProcess()) == -1)
                {
                    printjob1.closeport();
                }
                else
                {
                    //send setting command
                    commandString = "";
                    for (i = 0; i < AlertPathCommand.Length; i++)
                    {
                        // AlertPathCommand entries have no line ending, so CRLF is added here.
                        commandString += AlertPathCommand[i] + "\r\n";
                    }

                    if (QLabelSDK.PrintJob.SendStringToPrinter(commandString) == false)
                    {
                        printjob1.closeport();
                    }
                    else
                    {
                        Array.Clear(this.receiveData, 0, this.receiveData.GetUpperBound(0));
                        i = j = 0;
                        commandString = resultString = "";

                        while (true)
                        {
                            if (printjob1.RcvBytes(receiveData, receiveData.GetUpperBound(0)) > 0)
                            {
                                commandString = System.Text.Encoding.UTF8.GetString(receiveData);
                                substr = commandString.Split(new char[] { (char)0 });
                                resultString += substr[0];
                                commandString = "";
                                Array.Clear(this.receiveData, 0, this.receiveData.GetUpperBound(0));
                            }
                            else
                            {
                                //timeout
                                if (++j > 2)
                                {
                                    break;
                                }
                            }
                        }

                        if (bDisableActiveResponse == 1) // restore to active response
                        {
                            RestoreActiveResponseQLabelSDKProcess();
                        }

                        printjob1.closeport();

                        string[] substr2 = new string[1] { "\r\n" };
                        printerData = resultString.Split(substr2, StringSplitOptions.RemoveEmptyEntries);

                        // Eight lines out of eleven queries is the threshold for OK; the split
                        // array replaces printerData in either case.
                        if (printerData.Length >= 8)
                        {
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            return;
                        }
                    }
                }
            }

            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
            string errorMsg = rm.GetString("MsglangGetDataFail.Text");
            resultMsg.Text = errorMsg;
            SetProgressBar(false);
        }


        /// <summary>
        /// One round trip per AlertPathCommand entry, each sent with CRLF added. The whole reply
        /// text is stored in printerData at the same index, so printerData needs at least eleven
        /// slots.
        /// </summary>
        private void GetAlertPathCommandHandshakeThread()
        {
            int bDisableActiveResponse = 0;
            if (SocketSDK.SocketSDK.OpenPort() == true)
            {
                if ((bDisableActiveResponse = DisableActiveResponseNetworkProcess()) == -1)
                {
                    SocketSDK.SocketSDK.ClosePort();
                }
                else
                {
                    bool writeError = false;

                    for (int index = 0; index < AlertPathCommand.Length; index++)
                    {
                        string commandString = AlertPathCommand[index] + "\r\n";

                        // send data to printer
                        if (SocketSDK.SocketSDK.SendStringToPrinter(commandString) == false)
                        {
                            // printer write error
                            SocketSDK.SocketSDK.ClosePort();
                            writeError = true;
                            break;
                        }

                        // Read response from printer
                        if (SocketSDK.SocketSDK.ReadString() == false)
                        {
                            // printer write error
                            SocketSDK.SocketSDK.ClosePort();
                            writeError = true;
                            break;
                        }
                        printerData[index] = SocketSDK.SocketSDK.GetReceiveString();
                    }

                    if (!writeError)
                    {
                        if (bDisableActiveResponse == 1) // restore to active response
                        {
                            RestoreActiveResponseNetworkProcess();
                        }

                        SocketSDK.SocketSDK.ClosePort();

                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        return;
                    }
                }
            }

            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
            string errorMsg = rm.GetString("MsglangGetDataFail.Text");
            resultMsg.Text = errorMsg;
            SetProgressBar(false);
        }

        /// <summary>
        /// Alert path write. printerData[0] to printerData[10] must hold the lines to send, and
        /// neither worker reads a reply.
        /// </summary>
        private bool StartSetAlertPath()
        {
            if (printjob1.CommunicationType == CommunicationType.TCPIP_STYPE)
            {
                SocketSDK.SocketSDK.NetworkIP = LongToIP(this.printjob1.NetworkIPAddress);
                SocketSDK.SocketSDK.PortNo = this.printjob1.NetworkPort;

                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.SetAlertPathCommandHandshakeThread);
                handshakeThread.Start();
            }
            else if (printjob1.CommunicationType == CommunicationType.USB_DIRECT_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_SPOOLER_NAME_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_SPOOLER_PORT_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_AUTO_DETECTION)
            {
                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.SetAlertPathUSBHandshakeThread);
                handshakeThread.Start();
            }
            else if (printjob1.CommunicationType == CommunicationType.SPOOLER_INSTALL)
            {
                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.SetAlertPathUSBHandshakeThread);
                handshakeThread.Start();
            }
            else
            {
                string strErrorMessage = rm.GetString("MsgNotAllowedThisInterface.Text");
                System.Windows.Forms.MessageBox.Show(strErrorMessage);

                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                return false;
            }

            this.tickCount = 0;
            this.progressBar.Value = 0;

            return true;
        }


        /// <summary>
        /// Same framing as SetIPCommandHandshakeThread: each slot becomes UTF-8 text plus CRLF,
        /// built in the 512-byte scratch array. The count is AlertPathCommand.Length, which is
        /// eleven.
        /// </summary>
        private void SetAlertPathCommandHandshakeThread()
        {
            if (SocketSDK.SocketSDK.OpenPort() == true)
            {
                byte[] bLineFeed = System.Text.Encoding.ASCII.GetBytes("\r\n");
                byte[] sendData = new byte[512];
                bool writeError = false;

                //Send setting command
                for (int index = 0; index < AlertPathCommand.Length; index++)
                {
                    string strCommand = this.printerData[index];

                    System.Array.Clear(sendData, 0, sendData.GetUpperBound(0));
                    byte[] stringBytes = System.Text.Encoding.UTF8.GetBytes(strCommand);

                    stringBytes.CopyTo(sendData, 0);
                    bLineFeed.CopyTo(sendData, stringBytes.Length);
                    
                    byte[] sendData2 = new byte[bLineFeed.Length + stringBytes.Length];
                    
                    System.Array.Copy(sendData, sendData2, sendData2.Length);
                    if (SocketSDK.SocketSDK.SendStringToPrinter(sendData2) == false)
                    {
                        SocketSDK.SocketSDK.ClosePort();
                        writeError = true;
                        break;
                    }
                }

                if (!writeError)
                {
                    SocketSDK.SocketSDK.ClosePort();

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    return;
                }
            }

            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
            string errorMsg = rm.GetString("MsglangSetDataFail.Text");
            resultMsg.Text = errorMsg;
            SetProgressBar(false);
        }

        /// <summary>
        /// Same unmanaged-buffer SendBuf loop as SetIPCommandUSBHandshakeThread, sending
        /// printerData[0..10] with CRLF added to each.
        /// </summary>
        private void SetAlertPathUSBHandshakeThread()
        {
            if (printjob1.openport() == true)
            {
                bool writeError = false;

                //Send setting command
                for (int index = 0; index < AlertPathCommand.Length; index++)
                {
                    string strCommand = this.printerData[index] + "\r\n";

                    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(strCommand);
                    IntPtr InPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(bytes.Length);
                                        
                    System.Runtime.InteropServices.Marshal.Copy(bytes, 0, InPtr, bytes.Length);
                    if (QLabelSDK.PrintJob.SendBuf(InPtr, bytes.Length) == 0)
                    {
                        System.Runtime.InteropServices.Marshal.FreeHGlobal(InPtr);
                        printjob1.closeport();
                        writeError = true;
                        break;
                    }
                    System.Runtime.InteropServices.Marshal.FreeHGlobal(InPtr);
                }

                if (!writeError)
                {
                    printjob1.closeport();

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    return;
                }
            }

            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
            string errorMsg = rm.GetString("MsglangSetDataFail.Text");
            resultMsg.Text = errorMsg;
            SetProgressBar(false);
        }

        
        /// <summary>
        /// Alert message read of 22 "^NR" queries. The socket worker stores the reply to each in
        /// printerData at its index, and the USB worker replaces printerData with the reply lines.
        /// </summary>
        private void StartGetAlertMsg()
        {
            this.tickCount = 0;

            if (printjob1.CommunicationType == CommunicationType.TCPIP_STYPE)
            {
                SocketSDK.SocketSDK.NetworkIP = LongToIP(this.printjob1.NetworkIPAddress);
                SocketSDK.SocketSDK.PortNo = this.printjob1.NetworkPort;

                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.GetAlertMsgCommandHandshakeThread);
                handshakeThread.Start();
            }
            else if (printjob1.CommunicationType == CommunicationType.USB_DIRECT_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_SPOOLER_NAME_TYPE
                || printjob1.CommunicationType == CommunicationType.USB_SPOOLER_PORT_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_AUTO_DETECTION)
            {
                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.GetAlertMsgUSBHandshakeThread);
                handshakeThread.Start();
            }
            else if (printjob1.CommunicationType == CommunicationType.SPOOLER_INSTALL)
            {
                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.GetAlertMsgUSBHandshakeThread);
                handshakeThread.Start();
            }
            else
            {
                string strErrorMessage = rm.GetString("MsgNotAllowedThisInterface.Text");
                System.Windows.Forms.MessageBox.Show(strErrorMessage);

                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                return;
            }

            this.progressBar.Value = 0;
        }

        /// <summary>
        /// Sends the 22 "^NR,i,j" queries one at a time, each followed by one ReadString whose text
        /// goes to printerData[index]. Index 0 sends "^NR,0,0", index 1 "^NR,1,0" and index 21
        /// "^NR,1,10". printerData must have at least 22 slots.
        /// </summary>
        private void GetAlertMsgCommandHandshakeThread()
        {
            int i, j;
            string commandString;
            int bDisableActiveResponse = 0;

            if (SocketSDK.SocketSDK.OpenPort() == true)
            {
                if ((bDisableActiveResponse = DisableActiveResponseNetworkProcess()) == -1)
                {
                    SocketSDK.SocketSDK.ClosePort();
                }
                else
                {
                    bool writeError = false;

                    for (int index = 0; index < MaxSet; index++)
                    {
                        i = index % 2;
                        j = index / 2;

                        commandString = GetAlertMsgCommand + "," + i + "," + j + "\r\n";

                        // send data to printer
                        if (SocketSDK.SocketSDK.SendStringToPrinter(commandString) == false)
                        {
                            // printer write error
                            SocketSDK.SocketSDK.ClosePort();
                            writeError = true;
                            break;
                        }

                        // Read response from printer
                        if (SocketSDK.SocketSDK.ReadString() == false)
                        {
                            // printer write error
                            SocketSDK.SocketSDK.ClosePort();
                            writeError = true;
                            break;
                        }
                        printerData[index] = SocketSDK.SocketSDK.GetReceiveString();
                    }

                    if (!writeError)
                    {
                        if (bDisableActiveResponse == 1) // restore to active response
                        {
                            RestoreActiveResponseNetworkProcess();
                        }

                        SocketSDK.SocketSDK.ClosePort();

                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        return;
                    }
                }
            }

            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
            string errorMsg = rm.GetString("MsglangGetDataFail.Text");
            resultMsg.Text = errorMsg;
            SetProgressBar(false);
        }

        /// <summary>
        /// Sends all 22 queries in one write, then reads until three reads return nothing. The
        /// received text is decoded as ASCII, so any byte above 127 becomes '?'. Any non-empty text
        /// counts as success; it is split into non-empty CRLF lines that replace printerData, and
        /// no line count is checked.
        /// </summary>
        private void GetAlertMsgUSBHandshakeThread()
        {
            int i, j;
            string commandString;
            int bDisableActiveResponse = 0;

            string[] recvDataList;
            string resultString;
            if (printjob1.openport() == true)
            {

                if ((bDisableActiveResponse = DisableActiveResponseQLabelSDKProcess()) == -1)
                {
                    printjob1.closeport();
                }
                else
                {
                    commandString = "";
                    for (int index = 0; index < MaxSet; index++)
                    {
                        i = index % 2;
                        j = index / 2;

                        commandString = commandString + GetAlertMsgCommand + "," + i + "," + j + "\r\n";
                    }

                    if (QLabelSDK.PrintJob.SendStringToPrinter(commandString) == false)
                    {
                        printjob1.closeport();
                    }
                    else
                    {
                        Array.Clear(this.receiveData, 0, this.receiveData.GetUpperBound(0));
                        j = 0;
                        commandString = "";
                        resultString = "";
                        while (true)
                        {
                            // i is reused here for the byte count of each read; j counts empty
                            // reads and ends the loop at the third.
                            i = printjob1.RcvBytes(receiveData, receiveData.GetUpperBound(0));
                            if (i > 0)
                            {
                                commandString = System.Text.Encoding.ASCII.GetString(receiveData);
                                recvDataList = commandString.Split(new char[] { (char)0 });
                                resultString += recvDataList[0];
                                commandString = "";
                                Array.Clear(this.receiveData, 0, this.receiveData.GetUpperBound(0));
                            }
                            else
                            {
                                //timeout
                                if (++j > 2)
                                {
                                    break;
                                }
                            }
                        }

                        if (bDisableActiveResponse == 1) // restore to active response
                        {
                            RestoreActiveResponseQLabelSDKProcess();
                        }

                        // With no text the port is closed and the failure text shown, and
                        // printerData keeps its previous contents.
                        if (string.IsNullOrEmpty(resultString))
                        {
                            printjob1.closeport();
                        }
                        else
                        {
                            string[] substr = new string[1] { "\r\n" };
                            this.printerData = resultString.Split(substr, StringSplitOptions.RemoveEmptyEntries);

                            printjob1.closeport();

                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            return;
                        }
                    }
                }
            }

            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
            string errorMsg = rm.GetString("MsglangGetDataFail.Text");
            resultMsg.Text = errorMsg;
            SetProgressBar(false);
        }

        /// <summary>
        /// Sends printerData[0] to printerData[21] exactly as stored, with nothing appended and no
        /// reply read, so any line ending must already be part of each entry.
        /// </summary>
        private void SetAlertMsgCommandHandshakeThread()
        {
            if (SocketSDK.SocketSDK.OpenPort() == true)
            {
                bool writeError = false;

                for (int index = 0; index < MaxSet; index++)
                {
                    string commandString = this.printerData[index];

                    // send data to printer
                    if (SocketSDK.SocketSDK.SendStringToPrinter(commandString) == false)
                    {
                        SocketSDK.SocketSDK.ClosePort();
                        writeError = true;
                        break;
                    }
                }

                if (!writeError)
                {
                    SocketSDK.SocketSDK.ClosePort();

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    return;
                }
            }

            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
            string errormsg = rm.GetString("MsglangSetDataFail.Text");
            resultMsg.Text = errormsg;
            SetProgressBar(false);
        }

        /// <summary>
        /// USB form of the alert message write. The same 22 entries are sent unchanged through
        /// PrintJob.SendStringToPrinter, and the port is closed at the first failed write.
        /// </summary>
        void SetAlertMsgCommandUSBHandshakeThread()
        {
            if (printjob1.openport() == true)
            {
                bool writeError = false;

                for (int index = 0; index < MaxSet; index++)
                {
                    string commandString = this.printerData[index];

                    // send data to printer
                    if (QLabelSDK.PrintJob.SendStringToPrinter(commandString) == false)
                    {
                        printjob1.closeport();
                        writeError = true;
                        break;
                    }
                }

                if (!writeError)
                {
                    printjob1.closeport();

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    return;
                }
            }

            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
            string errorMsg = rm.GetString("MsglangSetDataFail.Text");
            resultMsg.Text = errorMsg;
            SetProgressBar(false);
        }
        /// <summary>
        /// Exit ends the dialog with Cancel. The button is hidden from the start of the transfer
        /// (the first timer tick for a get, StartSet for a set) until a failure shows it again.
        /// </summary>
        private void langExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;


        }

        /// <summary>
        /// timer1 is enabled in InitializeComponent with a 50 ms interval and turns itself off on
        /// the first tick, so this runs once. For a get it swaps in the progress bar and starts the
        /// transfer from the UI thread.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            if (!bSet)
            {
                SetProgressBar(true);
                string okMsg = rm.GetString("MsglangGetDataFromPrinter.Text");
                resultMsg.Text = okMsg;
                // StartGet only starts a worker thread, or shows the unsupported-interface box and
                // cancels, so the UI thread stays responsive while the transfer runs.
                StartGet();
            }
        }

        /// <summary>
        /// Sends the version query once, then reads until the collected text splits into at least
        /// two non-empty CRLF lines; each pass reads once and, if still short, once more.
        /// printerData[0] becomes the first two lines joined by a space, so "A\r\nB\r\nC" gives "A
        /// B" and later lines are dropped.
        /// </summary>
        private void GetFWVersionHandshakeThread()
        {
            int bDisableActiveResponse = 0;
            if (SocketSDK.SocketSDK.OpenPort() == true)
            {
                if ((bDisableActiveResponse = DisableActiveResponseNetworkProcess()) == -1)
                {
                    SocketSDK.SocketSDK.ClosePort();
                }
                // send data to printer
                else if (SocketSDK.SocketSDK.SendStringToPrinter(FWVersionGetCommand) == false)
                {
                    // printer write error
                    SocketSDK.SocketSDK.ClosePort();
                }
                else
                {
                    string responseString = "";
                    string[] data = null;
                    bool readError = false;
                    do
                    {
                        // Read response from printer
                        if (SocketSDK.SocketSDK.ReadString() == false)
                        {
                            // printer write error
                            SocketSDK.SocketSDK.ClosePort();
                            readError = true;
                            break;
                        }
                        responseString += SocketSDK.SocketSDK.GetReceiveString();

                        string[] substr = new string[1] { "\r\n" };

                        data = responseString.Split(substr, StringSplitOptions.RemoveEmptyEntries);
                        // The second read in the same pass lets a reply arriving in two pieces
                        // complete before the loop condition is checked. Any failed read ends the
                        // loop with the failure text.
                        if (data.Length < 2)
                        {
                            if (SocketSDK.SocketSDK.ReadString() == false)
                            {
                                SocketSDK.SocketSDK.ClosePort();
                                readError = true;
                                break;
                            }
                            responseString += SocketSDK.SocketSDK.GetReceiveString();
                        }

                        data = responseString.Split(substr, StringSplitOptions.RemoveEmptyEntries);
                    } while (data.Length < 2);

                    if (!readError)
                    {
                        printerData[0] = data[0] + " " + data[1];

                        if (bDisableActiveResponse == 1) // restore to active response
                        {
                            RestoreActiveResponseNetworkProcess();
                        }

                        SocketSDK.SocketSDK.ClosePort();

                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        return;
                    }
                }
            }

            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
            string errorMsg = rm.GetString("MsglangGetDataFail.Text");
            resultMsg.Text = errorMsg;
            SetProgressBar(false);
        }

        /// <summary>
        /// Reads until three reads return nothing and appends each read's text to printerData[0],
        /// so that slot should be cleared before the read; a null slot simply starts empty. The
        /// text is kept raw, line breaks included. DialogResult becomes OK once the query was sent,
        /// even when nothing was received.
        /// </summary>
        private void GetFWVersionUSBHandshakeThread()
        {
            int bDisableActiveResponse = 0;
            if (printjob1.openport() == true)
            {
                if ((bDisableActiveResponse = DisableActiveResponseQLabelSDKProcess()) == -1)
                {
                    printjob1.closeport();
                }
                // send data to printer
                else if (QLabelSDK.PrintJob.SendStringToPrinter(FWVersionGetCommand) == false)
                {
                    // printer write error
                    printjob1.closeport();
                }
                else
                {
                    string revString;
                    int retryCount;
                    string[] substr;

                    Array.Clear(this.receiveData, 0, this.receiveData.GetUpperBound(0));
                    retryCount = 0;
                    while (true)
                    {
                        if (printjob1.RcvBytes(receiveData, receiveData.GetUpperBound(0)) > 0)
                        {
                            revString = System.Text.Encoding.UTF8.GetString(receiveData);
                            substr = revString.Split(new char[] {(char)0});
                            printerData[0] = printerData[0] + substr[0];
                            revString = "";
                            Array.Clear(this.receiveData, 0, this.receiveData.GetUpperBound(0));
                        }
                        else
                        {
                            //timeout
                            if (++retryCount > 2)
                            {
                                break;
                            }
                        }
                    }

                    if (bDisableActiveResponse == 1) // restore to active response
                    {
                        RestoreActiveResponseQLabelSDKProcess();
                    }

                    printjob1.closeport();

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    return;
                }
            }

            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
            string errorMsg = rm.GetString("MsglangGetDataFail.Text");
            resultMsg.Text = errorMsg;
            SetProgressBar(false);
        }

        /// <summary>
        /// Sends printerData[0] verbatim over the socket and reads nothing back; a successful write
        /// is treated as success.
        /// </summary>
        private void GotoDefaultCommandHandshakeThread()
        {
            if (SocketSDK.SocketSDK.OpenPort() == true)
            {
                // send data to printer
                if (SocketSDK.SocketSDK.SendStringToPrinter(printerData[0]) == false)
                {
                    // printer write error
                    SocketSDK.SocketSDK.ClosePort();
                }
                else
                {
                    SocketSDK.SocketSDK.ClosePort();

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    return;
                }
            }

            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
            string errorMsg = rm.GetString("MsglangSetDataFail.Text");
            resultMsg.Text = errorMsg;
            SetProgressBar(false);
        }

        /// <summary>
        /// USB form: sends printerData[0] verbatim through PrintJob.SendStringToPrinter, reads no
        /// reply, and closes the port in both outcomes. SetPrinterConfigUSBHandshakeThread reuses
        /// it.
        /// </summary>
        private void GotoDefaultCommandUSBHandshakeThread()
        {
            if (printjob1.openport() == true)
            {
                if (QLabelSDK.PrintJob.SendStringToPrinter(printerData[0]) == false)
                {
                    printjob1.closeport();
                }
                else
                {
                    printjob1.closeport();

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    return;
                }
            }

            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
            string errorMsg = rm.GetString("MsglangSetDataFail.Text");
            resultMsg.Text = errorMsg;
            SetProgressBar(false);

        }

        /// <summary>
        /// Firmware download; printerData[0] must hold the path of the file to stream. The socket
        /// worker sends 8192-byte chunks and the USB worker 5120-byte chunks.
        /// </summary>
        private bool StartFWDownload()
        {
            if (printjob1.CommunicationType == CommunicationType.TCPIP_STYPE)
            {
                SocketSDK.SocketSDK.NetworkIP = LongToIP(this.printjob1.NetworkIPAddress);
                SocketSDK.SocketSDK.PortNo = this.printjob1.NetworkPort;

                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.FWDownloadHandshakeThread);
                handshakeThread.Start();
            }
            else if (printjob1.CommunicationType == CommunicationType.USB_DIRECT_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_SPOOLER_NAME_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_SPOOLER_PORT_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_AUTO_DETECTION)
            {
                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.FWDownloadUSBHandshakeThread);
                handshakeThread.Start();
            }
            else if (printjob1.CommunicationType == CommunicationType.SPOOLER_INSTALL)
            {
                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.FWDownloadUSBHandshakeThread);
                handshakeThread.Start();
            }
            else
            {
                string strErrorMessage = rm.GetString("MsgNotAllowedThisInterface.Text");
                System.Windows.Forms.MessageBox.Show(strErrorMessage);

                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                return false;
            }

            this.tickCount = 0;
            this.progressBar.Value = 0;

            return true;
        }

        /// <summary>
        /// printerData[0] is the firmware file path. The file is opened for reading only and may be
        /// open in another program. A file that cannot be opened closes the port and gives the set
        /// failure text.
        /// </summary>
        private void FWDownloadHandshakeThread()
        {
            if (SocketSDK.SocketSDK.OpenPort() == true)
            {
                System.IO.BinaryReader br = null;
                long Pos = 0;
                long Len = 0;
                bool writeError = false;
                try
                {
                    br = new System.IO.BinaryReader(System.IO.File.Open(printerData[0], System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite));
                    Len = br.BaseStream.Length;
                }
                catch (Exception)
                {
                    // file open error
                    SocketSDK.SocketSDK.ClosePort();
                    // After a failed open Len stays 0, so the send loop is skipped and the worker
                    // goes straight to the failure text.
                    writeError = true;
                }

                // send data to printer
                while (Pos < Len)
                {
                    // 2048 * 4 = 8192 bytes per chunk. A 20000-byte file goes out as 8192, 8192
                    // and 3616 bytes, after which Pos equals Len and the loop stops.
                    byte[] bytes = br.ReadBytes(2048 * 4);

                    if (SocketSDK.SocketSDK.SendStringToPrinter(bytes) == false)
                    {
                        // printer write error
                        SocketSDK.SocketSDK.ClosePort();
                        br.Close();
                        writeError = true;
                        break;
                    }

                    // An empty chunk means the stream ended before the length read at open, and
                    // the loop stops there.
                    if (bytes.Length == 0)   //EOF Id
                    {
                        break;
                    }

                    Pos += bytes.Length;
                    // Shows bytes sent over the file length, for example "16384 / 20000", written
                    // from this worker thread.
                    this.progressBar.Text = Pos.ToString() + " / " + Len;
                }

                if (!writeError)
                {
                    br.Close();
                    SocketSDK.SocketSDK.ClosePort();

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    return;
                }
            }

            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
            string errorMsg = rm.GetString("MsglangSetDataFail.Text");
            resultMsg.Text = errorMsg;
            SetProgressBar(false);
        }

        /// <summary>
        /// Streams the file in 5120-byte chunks through unmanaged memory and SendBuf, closing both
        /// the file and the port on the first failed write. A 12000-byte file goes out as 5120,
        /// 5120 and 1760 bytes.
        /// </summary>
        private void FWDownloadUSBHandshakeThread()
        {
            if (printjob1.openport() == true)
            {
                System.IO.BinaryReader br = null;
                try
                {
                    br = new System.IO.BinaryReader(System.IO.File.Open(printerData[0], System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite));
                }
                catch (Exception)
                {
                    // file open error
                }

                // A null reader means File.Open threw, so the port is closed and the failure text
                // shown.
                if (br == null)
                {
                    printjob1.closeport();
                }
                else
                {
                    long Pos = 0;
                    long Len = br.BaseStream.Length;
                    bool writeError = false;

                    byte[] bytes;
                    IntPtr InPtr;
                    while (Pos < Len)
                    {
                        bytes = br.ReadBytes(5120);
                        
                        // Checked before sending, so an empty chunk is never passed to SendBuf.
                        if (bytes.Length == 0)   //EOF Id
                        {
                            break;
                        }

                        InPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(bytes.Length);
                        System.Runtime.InteropServices.Marshal.Copy(bytes, 0, InPtr, bytes.Length);

                        if (QLabelSDK.PrintJob.SendBuf(InPtr, bytes.Length) == 0)
                        {
                            System.Runtime.InteropServices.Marshal.FreeHGlobal(InPtr);
                            printjob1.closeport();
                            br.Close();
                            writeError = true;
                            break;
                        }

                        System.Runtime.InteropServices.Marshal.FreeHGlobal(InPtr);
                        Pos += bytes.Length;
                        this.progressBar.Text = Pos.ToString() + " / " + Len;
                    }

                    if (!writeError)
                    {
                        br.Close();
                        printjob1.closeport();

                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        return;
                    }
                }
            }

            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
            string errorMsg = rm.GetString("MsglangSetDataFail.Text");
            resultMsg.Text = errorMsg;
            SetProgressBar(false);
        }


        /// <summary>
        /// Sends printerData[0] verbatim, reads once and replaces printerData[0] with the received
        /// text. Unlike the other socket reads, it leaves the printer's ACTIVERESPONSE setting
        /// alone.
        /// </summary>
        private void GetPasswordHandshakeThread()
        {
            if (SocketSDK.SocketSDK.OpenPort() == true)
            {
                // send data to printer
                if (SocketSDK.SocketSDK.SendStringToPrinter(printerData[0]) == false)
                {
                    // printer write error
                    SocketSDK.SocketSDK.ClosePort();
                }
                // Read response from printer
                else if (SocketSDK.SocketSDK.ReadString() == false)
                {
                    // printer write error
                    SocketSDK.SocketSDK.ClosePort();
                }
                else
                {
                    printerData[0] = SocketSDK.SocketSDK.GetReceiveString();

                    SocketSDK.SocketSDK.ClosePort();

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    return;
                }
            }

            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
            string errorMsg = rm.GetString("MsglangGetDataFail.Text");
            resultMsg.Text = errorMsg;
            SetProgressBar(false);
        }

        /// <summary>
        /// Turns active response off if needed, sends printerData[0] verbatim, waits 500 ms, then
        /// calls ReadString once. Only the text GetReceiveString then returns becomes
        /// printerData[0]. The setting is turned back on only on the success path.
        /// </summary>
        private void GetConfigHandshakeThread()
        {
            int bDisableActiveResponse = 0;
            if (SocketSDK.SocketSDK.OpenPort() == true)
            {
                if ((bDisableActiveResponse = DisableActiveResponseNetworkProcess()) == -1)
                {
                    SocketSDK.SocketSDK.ClosePort();
                }
                // send data to printer
                else if (SocketSDK.SocketSDK.SendStringToPrinter(printerData[0]) == false)
                {
                    // printer write error
                    SocketSDK.SocketSDK.ClosePort();
                }
                else
                {
                    // Read response from printer
                    System.Threading.Thread.Sleep(500);
                    if (SocketSDK.SocketSDK.ReadString() == false)
                    {
                        // printer write error
                        SocketSDK.SocketSDK.ClosePort();
                    }
                    else
                    {
                        printerData[0] = SocketSDK.SocketSDK.GetReceiveString();

                        if (bDisableActiveResponse == 1) // restore to active response
                        {
                            RestoreActiveResponseNetworkProcess();
                        }


                        SocketSDK.SocketSDK.ClosePort();

                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        return;
                    }
                }
            }

            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
            string errorMsg = rm.GetString("MsglangGetDataFail.Text");
            resultMsg.Text = errorMsg;
            SetProgressBar(false);

        }


        /// <summary>
        /// Writes printerData[0] as one command. The socket worker sends it with SocketSDK, and the
        /// USB worker reuses GotoDefaultCommandUSBHandshakeThread.
        /// </summary>
        private bool StartSetPrinterConfig()
        {
            this.tickCount = 0;

            if (printjob1.CommunicationType == CommunicationType.TCPIP_STYPE)
            {
                SocketSDK.SocketSDK.NetworkIP = LongToIP(this.printjob1.NetworkIPAddress);
                SocketSDK.SocketSDK.PortNo = this.printjob1.NetworkPort;

                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.SetPrinterConfigHandshakeThread);
                handshakeThread.Start();
            }
            else if (printjob1.CommunicationType == CommunicationType.USB_DIRECT_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_SPOOLER_NAME_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_SPOOLER_PORT_TYPE
            || printjob1.CommunicationType == CommunicationType.USB_AUTO_DETECTION)
            {
                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.SetPrinterConfigUSBHandshakeThread);
                handshakeThread.Start();
            }
            else if (printjob1.CommunicationType == CommunicationType.SPOOLER_INSTALL)
            {
                System.Threading.Thread handshakeThread = new System.Threading.Thread(this.SetPrinterConfigUSBHandshakeThread);
                handshakeThread.Start();
            }
            else
            {
                string strErrorMessage = rm.GetString("MsgNotAllowedThisInterface.Text");
                System.Windows.Forms.MessageBox.Show(strErrorMessage);

                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                return false;
            }

            this.progressBar.Value = 0;

            return true;
        }

        /// <summary>
        /// Same as GotoDefaultCommandHandshakeThread: printerData[0] is sent verbatim, no reply is
        /// read, and a successful write gives OK.
        /// </summary>
        private void SetPrinterConfigHandshakeThread()
        {
            if (SocketSDK.SocketSDK.OpenPort() == true)
            {
                if (SocketSDK.SocketSDK.SendStringToPrinter(printerData[0]) == false)
                {
                    SocketSDK.SocketSDK.ClosePort();
                }
                else
                {
                    SocketSDK.SocketSDK.ClosePort();

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    return;
                }
            }

            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
            string errorMsg = rm.GetString("MsglangSetDataFail.Text");
            resultMsg.Text = errorMsg;
            SetProgressBar(false);
        }

        /// <summary>
        /// Sends printerData[0] verbatim and reads no reply, the same USB write as restore
        /// defaults.
        /// </summary>
        private void SetPrinterConfigUSBHandshakeThread()
        {
            GotoDefaultCommandUSBHandshakeThread();
        }

        /// <summary>
        /// Holds timer1 and timer3 so that Dispose releases them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The timers are disposed only on explicit disposal; base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and applies this form's resources. The form has no control box,
        /// stays on top and is left out of the taskbar, so Exit and the DialogResult set in code
        /// are what end it. timer1 starts enabled with a 50 ms interval to start reads. The
        /// ListView_Msg column headers receive the localized texts that rm.GetString looks up under
        /// keys such as "MsglangSetDataFail.Text".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrinterHandshake));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.resultMsg = new System.Windows.Forms.RichTextBox();
            this.langsetExit = new DevComponents.DotNetBar.ButtonX();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.ListView_Msg = new System.Windows.Forms.ListView();
            this.MsgNotAllowedThisInterface = new System.Windows.Forms.ColumnHeader();
            this.MsglangSetDataFail = new System.Windows.Forms.ColumnHeader();
            this.MsglangGetDataFail = new System.Windows.Forms.ColumnHeader();
            this.MsglangSetDataFromPrinter = new System.Windows.Forms.ColumnHeader();
            this.MsglangGetDataFromPrinter = new System.Windows.Forms.ColumnHeader();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.ListView_Msg);
            this.panelEx1.Controls.Add(this.resultMsg);
            this.panelEx1.Controls.Add(this.langsetExit);
            this.panelEx1.Controls.Add(this.progressBar);
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            // 
            // resultMsg
            // 
            this.resultMsg.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            resources.ApplyResources(this.resultMsg, "resultMsg");
            this.resultMsg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.resultMsg.Name = "resultMsg";
            this.resultMsg.ReadOnly = true;
            // 
            // langsetExit
            // 
            this.langsetExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.langsetExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.langsetExit, "langsetExit");
            this.langsetExit.Name = "langsetExit";
            this.langsetExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langsetExit.Click += new System.EventHandler(this.langExit_Click);
            // 
            // progressBar
            // 
            this.progressBar.BackgroundStyle.Class = "";
            this.progressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            this.progressBar.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
            this.progressBar.TextVisible = true;
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 10;
            this.timer3.Tick += new System.EventHandler(this.OnTimerProgress);
            // 
            // ListView_Msg
            // 
            this.ListView_Msg.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.MsgNotAllowedThisInterface,
            this.MsglangSetDataFail,
            this.MsglangGetDataFail,
            this.MsglangSetDataFromPrinter,
            this.MsglangGetDataFromPrinter});
            resources.ApplyResources(this.ListView_Msg, "ListView_Msg");
            this.ListView_Msg.Name = "ListView_Msg";
            this.ListView_Msg.UseCompatibleStateImageBehavior = false;
            // 
            // MsgNotAllowedThisInterface
            // 
            resources.ApplyResources(this.MsgNotAllowedThisInterface, "MsgNotAllowedThisInterface");
            // 
            // MsglangSetDataFail
            // 
            resources.ApplyResources(this.MsglangSetDataFail, "MsglangSetDataFail");
            // 
            // MsglangGetDataFail
            // 
            resources.ApplyResources(this.MsglangGetDataFail, "MsglangGetDataFail");
            // 
            // MsglangSetDataFromPrinter
            // 
            resources.ApplyResources(this.MsglangSetDataFromPrinter, "MsglangSetDataFromPrinter");
            // 
            // PrinterHandshake
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.panelEx1);
            this.Name = "PrinterHandshake";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        /// <summary>
        /// Marquee-style bar shown during a transfer; during a firmware download its Text carries
        /// the byte count.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private System.Windows.Forms.Timer timer3;
        /// <summary>
        /// Raises timer1_Tick once after the dialog's message loop starts, and that handler
        /// disables it.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Exit button, hidden during a transfer and shown again by SetProgressBar(false) after a
        /// failure.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX langsetExit;
        /// <summary>
        /// Read-only box for the status and failure texts, written from both the UI thread and the
        /// workers.
        /// </summary>
        private System.Windows.Forms.RichTextBox resultMsg;
        /// <summary>
        /// Carries the localized message texts as column headers, which rm reads back by key.
        /// </summary>
        private System.Windows.Forms.ListView ListView_Msg;
        private System.Windows.Forms.ColumnHeader MsgNotAllowedThisInterface;
        private System.Windows.Forms.ColumnHeader MsglangSetDataFail;
        private System.Windows.Forms.ColumnHeader MsglangGetDataFail;
        private System.Windows.Forms.ColumnHeader MsglangSetDataFromPrinter;
        private System.Windows.Forms.ColumnHeader MsglangGetDataFromPrinter;
    }
}
