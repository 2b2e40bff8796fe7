/*
 * Reads and writes a printer's network, alert, firmware and configuration settings from one
 * window, and sends free command text over a separate port. Each Get button calls Get, which
 * builds a PrinterHandshake through NewHandshake, runs StartGet with a job index, shows it modally
 * and, on OK, copies printerData into the controls. Each Set button calls Set, which checks the
 * password over LAN (itself a Get job), lets a delegate fill printerData, then starts StartSet
 * once the dialog is shown. The same job index is a read on one button and a write on another: for
 * example, 3 reads the firmware version but writes "^DEFAULT". The command connection in
 * gallarexPort is opened lazily by Send and closed before every handshake job and when the window
 * closes.
 */
using System;
using System.Windows.Forms;

using QLabelSDK;

namespace NetSetting
{
    /// <summary>
    /// Main window. Each Read or Write button runs one PrinterHandshake job over the chosen
    /// interface; fields that a Properties.Settings property stands for are bound to it and saved
    /// when the window closes.
    /// </summary>
    public class langNetworkSetting : System.Windows.Forms.Form
    {
        /// <summary>
        /// Looks up the message box texts ("MsgPasswordWrong.Text", "MsgOpenPortFail.Text") from
        /// the form's resources.
        /// </summary>
        private System.Resources.ResourceManager rm;
        /// <summary>
        /// Null until langSend_Click opens it; ClosePort sets it back to null, so the next Send
        /// opens a fresh connection with the current address and port.
        /// </summary>
        private GallarexPort gallarexPort;
        /// <summary>
        /// The 22 alert message choices in PrinterHandshake's order: index k is event k / 2 by
        /// way k % 2, as "^NR,i,j" numbers them.
        /// </summary>
        private CheckBox[] alertMessages;

        /// <summary>
        /// InitializeComponent must run first: before it, the setError fields are null and the
        /// alertMessages array would hold nulls.
        /// </summary>
        public langNetworkSetting()
        {
            InitializeComponent();

            rm = new System.Resources.ResourceManager(typeof(langNetworkSetting));
            alertMessages = new CheckBox[] {
                setError00, setError01, setError10, setError11, setError20, setError21, setError30, setError31,
                setError40, setError41, setError50, setError51, setError60, setError61, setError70, setError71,
                setError80, setError81, setError90, setError91, setError100, setError101 };
        }

        /// <summary>
        /// A printer reply line holds its value in quotes; the network path keeps the line end.
        /// </summary>
        private static string Value(string reply)
        {
            // Whitespace is trimmed before quotes, because a trailing "\r\n" would otherwise keep
            // the closing quote in place: "\"PRN01\"\r\n" becomes "PRN01".
            return reply.Trim().Trim('"');
        }

        /// <summary>
        /// Returns a handshake that is configured but not yet shown, with the interface taken from
        /// the radio buttons and the address and port taken from the LAN fields.
        /// </summary>
        private PrinterHandshake NewHandshake()
        {
            // GallarexPort holds SocketSDK's one connection, which the handshake needs.
            ClosePort();

            PrinterHandshake handshake = new PrinterHandshake();
            handshake.printjob1 = new PrintJob();
            // The first checked button wins in this order; when none of the four is checked, the
            // parallel type is used, which is the LPT choice.
            if (langsetLANPort.Checked)
                handshake.printjob1.CommunicationType = CommunicationType.TCPIP_STYPE;
            else if (langsetUSBPort.Checked)
                handshake.printjob1.CommunicationType = CommunicationType.USB_AUTO_DETECTION;
            else if (langsetDriver.Checked)
                handshake.printjob1.CommunicationType = CommunicationType.SPOOLER_INSTALL;
            else if (langsetCOMPort.Checked)
                handshake.printjob1.CommunicationType = CommunicationType.SERIAL_TYPE;
            else
                handshake.printjob1.CommunicationType = CommunicationType.PARALLEL_TYPE;

            long address = 0;
            foreach (string part in lanIPText.Text.Split('.'))
            {
                address = address * 256 + long.Parse(part);
            }
            handshake.printjob1.NetworkIPAddress = address;
            // The designer caps lanPortValue at 65535, so the cast to int always fits.
            handshake.printjob1.NetworkPort = (int)lanPortValue.Value;
            return handshake;
        }

        /// <summary>
        /// Runs StartGet(commIndex) with printerData[0] as given; returns the handshake after OK,
        /// or null.
        /// </summary>
        private PrinterHandshake Get(int commIndex, string query)
        {
            PrinterHandshake handshake = NewHandshake();
            handshake.printerData[0] = query;
            handshake.StartGet(commIndex);
            // Any dialog result other than OK, such as a cancel, yields null, and every caller
            // then leaves its controls unchanged.
            return handshake.ShowDialog(this) == DialogResult.OK ? handshake : null;
        }

        /// <summary>
        /// Returns nothing and ignores how the dialog ends; the caller's delegate fills printerData
        /// before the dialog is shown.
        /// </summary>
        private void Set(int commIndex, Action<PrinterHandshake> fill)
        {
            if (!CheckPassword())
            {
                return;
            }
            PrinterHandshake handshake = NewHandshake();
            fill(handshake);
            // ShowDialog clears a DialogResult that was set before it, so the write, which ends by
            // setting one, starts only once the dialog is up.
            handshake.Shown += delegate { handshake.StartSet(commIndex); };
            handshake.ShowDialog(this);
        }

        /// <summary>
        /// Over LAN a write needs the printer's password, read back with StartGet(4).
        /// </summary>
        private bool CheckPassword()
        {
            // USB, driver, COM and LPT writes skip the password prompt entirely.
            if (!langsetLANPort.Checked)
            {
                return true;
            }
            InputPass inputPass = new InputPass();
            if (inputPass.ShowDialog(this) == DialogResult.OK)
            {
                // The stored password is read as a separate handshake job with its own dialog,
                // before the write's handshake is created.
                PrinterHandshake handshake = Get(4, "^XSET,NETPASSWORD\r\n");
                // When the read does not end OK, this returns false without showing the
                // wrong-password message.
                if (handshake == null)
                {
                    return false;
                }
                if (Value(handshake.printerData[0]) == inputPass.userPassword)
                {
                    return true;
                }
            }
            // Reached both when the password dialog is cancelled and when the typed password
            // differs from the one the printer returns.
            MessageBox.Show(this, rm.GetString("MsgPasswordWrong.Text"));
            return false;
        }

        private void langGetIP_Click(object sender, EventArgs e)
        {
            PrinterHandshake handshake = Get(0, null);
            if (handshake != null)
            {
                printerName.Text = Value(handshake.printerData[0]);
                setPass.Text = Value(handshake.printerData[1]);
                string[] ns = Value(handshake.printerData[2]).Split(',');
                dhcpEnable.Checked = ns[0] == "1";
                StaticIP.Text = ns[1];
                SubnetMask.Text = ns[2];
                GatewayIP.Text = ns[3];
            }
        }

        private void langSetIP_Click(object sender, EventArgs e)
        {
            Set(0, delegate(PrinterHandshake handshake)
            {
                // The three commands mirror the three reply slots that langGetIP_Click reads:
                // alias, password, then the "^NS" line in the same DHCP,IP,mask,gateway order.
                handshake.printerData[0] = "^XSET,ALIAS," + printerName.Text;
                handshake.printerData[1] = "^XSET,NETPASSWORD," + setPass.Text;
                handshake.printerData[2] = "^NS," + (dhcpEnable.Checked ? "1," : "0,") + StaticIP.Text + "," + SubnetMask.Text + "," + GatewayIP.Text;
            });
        }

        private void langGetAlertPath_Click(object sender, EventArgs e)
        {
            PrinterHandshake handshake = Get(1, null);
            if (handshake != null)
            {
                string[] data = handshake.printerData;
                string[] trap = Value(data[1]).Split(new char[] { ',' }, 2);
                snmpEnable.Checked = Value(data[0]) == "1";
                setTrapIP.Text = trap[0];
                setCommunity.Text = trap[1];
                smtpEnable.Checked = Value(data[2]) == "1";
                setSMTPAccount.Text = Value(data[3]);
                setSMTPPassword.Text = Value(data[4]);
                setSMTPIP.Text = Value(data[5]);
                setMailSubject.Text = Value(data[6]);
                setMailFromAddress.Text = Value(data[7]);
                setMailToAddress.Text = Value(data[8]);
                setDurationCycle.Text = Value(data[9]);
                setEventCounter.Text = Value(data[10]);
            }
        }

        private void langSetAlertPath_Click(object sender, EventArgs e)
        {
            // The values are captured at click time, before the password prompt, and their order
            // (indexes 0 to 10) must match both AlertPathCommand and the slots read by
            // langGetAlertPath_Click.
            string[] values = { snmpEnable.Checked ? "1" : "0", setTrapIP.Text + "," + setCommunity.Text, smtpEnable.Checked ? "1" : "0",
                setSMTPAccount.Text, setSMTPPassword.Text, setSMTPIP.Text, setMailSubject.Text, setMailFromAddress.Text,
                setMailToAddress.Text, setDurationCycle.Text, setEventCounter.Text };
            Set(1, delegate(PrinterHandshake handshake)
            {
                // Each slot is the matching AlertPathCommand entry, a comma, and the value, so the
                // eleven writes line up one-to-one with the eleven reads.
                for (int index = 0; index < values.Length; index++)
                {
                    handshake.printerData[index] = handshake.AlertPathCommand[index] + "," + values[index];
                }
            });
        }

        private void langGetAlertMsg_Click(object sender, EventArgs e)
        {
            PrinterHandshake handshake = Get(2, null);
            if (handshake != null)
            {
                for (int index = 0; index < alertMessages.Length; index++)
                {
                    // Only a reply of exactly "1" after Value checks the box; any other text
                    // clears it.
                    alertMessages[index].Checked = Value(handshake.printerData[index]) == "1";
                }
            }
        }

        private void langSetAlertMsg_Click(object sender, EventArgs e)
        {
            Set(2, delegate(PrinterHandshake handshake)
            {
                for (int index = 0; index < alertMessages.Length; index++)
                {
                    // The way number comes first and the event number second: index 5 gives
                    // ",1,2," and reads setError21's check state, so the line ends ",1\r\n" when
                    // that box is checked and ",0\r\n" when it is not.
                    handshake.printerData[index] = handshake.GetAlertMsgCommand + "," + (index % 2) + "," + (index / 2) + "," + (alertMessages[index].Checked ? "1" : "0") + "\r\n";
                }
            });
        }

        private void langGetFWVersion_Click(object sender, EventArgs e)
        {
            PrinterHandshake handshake = Get(3, null);
            if (handshake != null)
            {
                // Value is not used here, so quotes are kept; inner line breaks become spaces so a
                // multi-line reply fits the single-line box.
                fwVersion.Text = handshake.printerData[0].Trim().Replace("\r\n", " ");
            }
        }

        private void langDefault_Click(object sender, EventArgs e)
        {
            // The confirmation comes before Set, so on LAN the password prompt appears only after
            // the user has agreed.
            if (new Confirm().ShowDialog(this) == DialogResult.Yes)
            {
                Set(3, delegate(PrinterHandshake handshake) { handshake.printerData[0] = "^DEFAULT\r\n"; });
            }
        }

        private void langBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                fwFile.Text = openFileDialog.FileName;
            }
        }

        private void langFWDownload_Click(object sender, EventArgs e)
        {
            // The file path itself is what the write job receives in printerData[0], not the
            // file's contents.
            Set(4, delegate(PrinterHandshake handshake) { handshake.printerData[0] = fwFile.Text; });
        }

        private void langGetConfig_Click(object sender, EventArgs e)
        {
            PrinterHandshake handshake = Get(5, "^XGET,CONFIG\r\n");
            if (handshake != null)
            {
                // The whole reply, minus outer whitespace, goes into the box; the user can then
                // edit it, and langSetConfig_Click sends it back.
                configText.Text = handshake.printerData[0].Trim();
            }
        }

        private void langSetConfig_Click(object sender, EventArgs e)
        {
            // A line end is appended because the read trims it away.
            Set(5, delegate(PrinterHandshake handshake) { handshake.printerData[0] = configText.Text + "\r\n"; });
        }

        private void langSend_Click(object sender, EventArgs e)
        {
            // The port is opened on the first Send only and then reused, so later edits to the
            // address or port take effect only after ClosePort has run.
            if (gallarexPort == null)
            {
                gallarexPort = new GallarexPort(lanIPText.Text, (int)lanPortValue.Value);
                gallarexPort.ReadPortEvent += gallarexPort_ReadPortEvent;
                if (!gallarexPort.OpenPort())
                {
                    // The field is reset so that the next click tries to open the port again.
                    gallarexPort = null;
                    MessageBox.Show(this, rm.GetString("MsgOpenPortFail.Text"));
                    return;
                }
            }
            gallarexPort.WritePort(commandText.Text + "\r\n");
        }

        private void gallarexPort_ReadPortEvent(object sender, GallarexPort.ReadPortEventArgs e)
        {
            // BeginInvoke runs the append on the form's UI thread, so the handler works whichever
            // thread raises the event, and it does not wait for the append.
            BeginInvoke((MethodInvoker)delegate { commandReply.AppendText(e.Message); });
        }

        /// <summary>
        /// Safe to call repeatedly: it does nothing while the field is null.
        /// </summary>
        private void ClosePort()
        {
            if (gallarexPort != null)
            {
                gallarexPort.ClosePort();
                gallarexPort = null;
            }
        }

        private void langNetworkSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The bindings use OnPropertyChanged, so every edit is already in
            // Properties.Settings.Default; Save only writes those values out.
            ClosePort();
            Properties.Settings.Default.Save();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ApplyResources sets each control's text and layout from the localized resources. The
        /// DataBindings lines tie selected controls to Properties.Settings.Default;
        /// setDurationCycle, setEventCounter, configText, commandText and fwFile have no binding,
        /// so their contents are not saved.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(langNetworkSetting));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.langInterface = new System.Windows.Forms.GroupBox();
            this.langsetLANPort = new System.Windows.Forms.RadioButton();
            this.lanIPText = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lanPortValue = new System.Windows.Forms.NumericUpDown();
            this.langsetUSBPort = new System.Windows.Forms.RadioButton();
            this.langsetDriver = new System.Windows.Forms.RadioButton();
            this.langsetCOMPort = new System.Windows.Forms.RadioButton();
            this.langsetLPTPort = new System.Windows.Forms.RadioButton();
            this.langNetwork = new System.Windows.Forms.GroupBox();
            this.langPrinterName = new DevComponents.DotNetBar.LabelX();
            this.printerName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langPassword = new DevComponents.DotNetBar.LabelX();
            this.setPass = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dhcpEnable = new System.Windows.Forms.CheckBox();
            this.langStaticIP = new DevComponents.DotNetBar.LabelX();
            this.StaticIP = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langSubnetMask = new DevComponents.DotNetBar.LabelX();
            this.SubnetMask = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langGatewayIP = new DevComponents.DotNetBar.LabelX();
            this.GatewayIP = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langGetIP = new DevComponents.DotNetBar.ButtonX();
            this.langSetIP = new DevComponents.DotNetBar.ButtonX();
            this.langFirmware = new System.Windows.Forms.GroupBox();
            this.langFWVersion = new DevComponents.DotNetBar.LabelX();
            this.fwVersion = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langGetFWVersion = new DevComponents.DotNetBar.ButtonX();
            this.fwFile = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langBrowse = new DevComponents.DotNetBar.ButtonX();
            this.langFWDownload = new DevComponents.DotNetBar.ButtonX();
            this.langDefault = new DevComponents.DotNetBar.ButtonX();
            this.langCommand = new System.Windows.Forms.GroupBox();
            this.commandText = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langSend = new DevComponents.DotNetBar.ButtonX();
            this.commandReply = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langAlertPath = new System.Windows.Forms.GroupBox();
            this.snmpEnable = new System.Windows.Forms.CheckBox();
            this.langTrapIP = new DevComponents.DotNetBar.LabelX();
            this.setTrapIP = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langCommunity = new DevComponents.DotNetBar.LabelX();
            this.setCommunity = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.smtpEnable = new System.Windows.Forms.CheckBox();
            this.langSMTPAccount = new DevComponents.DotNetBar.LabelX();
            this.setSMTPAccount = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langSMTPPassword = new DevComponents.DotNetBar.LabelX();
            this.setSMTPPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langSMTPIP = new DevComponents.DotNetBar.LabelX();
            this.setSMTPIP = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langMailSubject = new DevComponents.DotNetBar.LabelX();
            this.setMailSubject = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langMailFromAddress = new DevComponents.DotNetBar.LabelX();
            this.setMailFromAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langMailToAddress = new DevComponents.DotNetBar.LabelX();
            this.setMailToAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langDurationCycle = new DevComponents.DotNetBar.LabelX();
            this.setDurationCycle = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langEventCounter = new DevComponents.DotNetBar.LabelX();
            this.setEventCounter = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langGetAlertPath = new DevComponents.DotNetBar.ButtonX();
            this.langSetAlertPath = new DevComponents.DotNetBar.ButtonX();
            this.langConfig = new System.Windows.Forms.GroupBox();
            this.configText = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.langGetConfig = new DevComponents.DotNetBar.ButtonX();
            this.langSetConfig = new DevComponents.DotNetBar.ButtonX();
            this.langAlertMsg = new System.Windows.Forms.GroupBox();
            this.langAlertSNMP = new DevComponents.DotNetBar.LabelX();
            this.langAlertSMTP = new DevComponents.DotNetBar.LabelX();
            this.langEvent0 = new DevComponents.DotNetBar.LabelX();
            this.setError00 = new System.Windows.Forms.CheckBox();
            this.setError01 = new System.Windows.Forms.CheckBox();
            this.langEvent1 = new DevComponents.DotNetBar.LabelX();
            this.setError10 = new System.Windows.Forms.CheckBox();
            this.setError11 = new System.Windows.Forms.CheckBox();
            this.langEvent2 = new DevComponents.DotNetBar.LabelX();
            this.setError20 = new System.Windows.Forms.CheckBox();
            this.setError21 = new System.Windows.Forms.CheckBox();
            this.langEvent3 = new DevComponents.DotNetBar.LabelX();
            this.setError30 = new System.Windows.Forms.CheckBox();
            this.setError31 = new System.Windows.Forms.CheckBox();
            this.langEvent4 = new DevComponents.DotNetBar.LabelX();
            this.setError40 = new System.Windows.Forms.CheckBox();
            this.setError41 = new System.Windows.Forms.CheckBox();
            this.langEvent5 = new DevComponents.DotNetBar.LabelX();
            this.setError50 = new System.Windows.Forms.CheckBox();
            this.setError51 = new System.Windows.Forms.CheckBox();
            this.langEvent6 = new DevComponents.DotNetBar.LabelX();
            this.setError60 = new System.Windows.Forms.CheckBox();
            this.setError61 = new System.Windows.Forms.CheckBox();
            this.langEvent7 = new DevComponents.DotNetBar.LabelX();
            this.setError70 = new System.Windows.Forms.CheckBox();
            this.setError71 = new System.Windows.Forms.CheckBox();
            this.langEvent8 = new DevComponents.DotNetBar.LabelX();
            this.setError80 = new System.Windows.Forms.CheckBox();
            this.setError81 = new System.Windows.Forms.CheckBox();
            this.langEvent9 = new DevComponents.DotNetBar.LabelX();
            this.setError90 = new System.Windows.Forms.CheckBox();
            this.setError91 = new System.Windows.Forms.CheckBox();
            this.langEvent10 = new DevComponents.DotNetBar.LabelX();
            this.setError100 = new System.Windows.Forms.CheckBox();
            this.setError101 = new System.Windows.Forms.CheckBox();
            this.langGetAlertMsg = new DevComponents.DotNetBar.ButtonX();
            this.langSetAlertMsg = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.langInterface.SuspendLayout();
            this.langNetwork.SuspendLayout();
            this.langFirmware.SuspendLayout();
            this.langCommand.SuspendLayout();
            this.langAlertPath.SuspendLayout();
            this.langConfig.SuspendLayout();
            this.langAlertMsg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lanPortValue)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.langInterface);
            this.panelEx1.Controls.Add(this.langNetwork);
            this.panelEx1.Controls.Add(this.langFirmware);
            this.panelEx1.Controls.Add(this.langCommand);
            this.panelEx1.Controls.Add(this.langAlertPath);
            this.panelEx1.Controls.Add(this.langConfig);
            this.panelEx1.Controls.Add(this.langAlertMsg);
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
            // langInterface
            // 
            this.langInterface.Controls.Add(this.langsetLPTPort);
            this.langInterface.Controls.Add(this.langsetCOMPort);
            this.langInterface.Controls.Add(this.langsetDriver);
            this.langInterface.Controls.Add(this.langsetUSBPort);
            this.langInterface.Controls.Add(this.lanPortValue);
            this.langInterface.Controls.Add(this.lanIPText);
            this.langInterface.Controls.Add(this.langsetLANPort);
            resources.ApplyResources(this.langInterface, "langInterface");
            this.langInterface.Name = "langInterface";
            this.langInterface.TabStop = false;
            // 
            // langsetLANPort
            // 
            this.langsetLANPort.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "langsetLANPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.langsetLANPort, "langsetLANPort");
            this.langsetLANPort.Name = "langsetLANPort";
            this.langsetLANPort.UseVisualStyleBackColor = true;
            // 
            // lanIPText
            // 
            this.lanIPText.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::NetSetting.Properties.Settings.Default, "lanIPText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.lanIPText, "lanIPText");
            this.lanIPText.Name = "lanIPText";
            // 
            // lanPortValue
            // 
            this.lanPortValue.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::NetSetting.Properties.Settings.Default, "lanPortValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lanPortValue.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            resources.ApplyResources(this.lanPortValue, "lanPortValue");
            this.lanPortValue.Name = "lanPortValue";
            // 
            // langsetUSBPort
            // 
            this.langsetUSBPort.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "langsetUSBPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.langsetUSBPort, "langsetUSBPort");
            this.langsetUSBPort.Name = "langsetUSBPort";
            this.langsetUSBPort.UseVisualStyleBackColor = true;
            // 
            // langsetDriver
            // 
            this.langsetDriver.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "langsetDriver", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.langsetDriver, "langsetDriver");
            this.langsetDriver.Name = "langsetDriver";
            this.langsetDriver.UseVisualStyleBackColor = true;
            // 
            // langsetCOMPort
            // 
            this.langsetCOMPort.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "langsetCOMPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.langsetCOMPort, "langsetCOMPort");
            this.langsetCOMPort.Name = "langsetCOMPort";
            this.langsetCOMPort.UseVisualStyleBackColor = true;
            // 
            // langsetLPTPort
            // 
            this.langsetLPTPort.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "langsetLPTPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.langsetLPTPort, "langsetLPTPort");
            this.langsetLPTPort.Name = "langsetLPTPort";
            this.langsetLPTPort.UseVisualStyleBackColor = true;
            // 
            // langNetwork
            // 
            this.langNetwork.Controls.Add(this.langSetIP);
            this.langNetwork.Controls.Add(this.langGetIP);
            this.langNetwork.Controls.Add(this.GatewayIP);
            this.langNetwork.Controls.Add(this.langGatewayIP);
            this.langNetwork.Controls.Add(this.SubnetMask);
            this.langNetwork.Controls.Add(this.langSubnetMask);
            this.langNetwork.Controls.Add(this.StaticIP);
            this.langNetwork.Controls.Add(this.langStaticIP);
            this.langNetwork.Controls.Add(this.dhcpEnable);
            this.langNetwork.Controls.Add(this.setPass);
            this.langNetwork.Controls.Add(this.langPassword);
            this.langNetwork.Controls.Add(this.printerName);
            this.langNetwork.Controls.Add(this.langPrinterName);
            resources.ApplyResources(this.langNetwork, "langNetwork");
            this.langNetwork.Name = "langNetwork";
            this.langNetwork.TabStop = false;
            // 
            // langPrinterName
            // 
            resources.ApplyResources(this.langPrinterName, "langPrinterName");
            this.langPrinterName.Name = "langPrinterName";
            // 
            // printerName
            // 
            this.printerName.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::NetSetting.Properties.Settings.Default, "printerName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.printerName, "printerName");
            this.printerName.Name = "printerName";
            // 
            // langPassword
            // 
            resources.ApplyResources(this.langPassword, "langPassword");
            this.langPassword.Name = "langPassword";
            // 
            // setPass
            // 
            this.setPass.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::NetSetting.Properties.Settings.Default, "setPass", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setPass, "setPass");
            this.setPass.Name = "setPass";
            // 
            // dhcpEnable
            // 
            this.dhcpEnable.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "dhcpEnable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.dhcpEnable, "dhcpEnable");
            this.dhcpEnable.Name = "dhcpEnable";
            this.dhcpEnable.UseVisualStyleBackColor = true;
            // 
            // langStaticIP
            // 
            resources.ApplyResources(this.langStaticIP, "langStaticIP");
            this.langStaticIP.Name = "langStaticIP";
            // 
            // StaticIP
            // 
            this.StaticIP.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::NetSetting.Properties.Settings.Default, "StaticIP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.StaticIP, "StaticIP");
            this.StaticIP.Name = "StaticIP";
            // 
            // langSubnetMask
            // 
            resources.ApplyResources(this.langSubnetMask, "langSubnetMask");
            this.langSubnetMask.Name = "langSubnetMask";
            // 
            // SubnetMask
            // 
            this.SubnetMask.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::NetSetting.Properties.Settings.Default, "SubnetMask", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.SubnetMask, "SubnetMask");
            this.SubnetMask.Name = "SubnetMask";
            // 
            // langGatewayIP
            // 
            resources.ApplyResources(this.langGatewayIP, "langGatewayIP");
            this.langGatewayIP.Name = "langGatewayIP";
            // 
            // GatewayIP
            // 
            this.GatewayIP.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::NetSetting.Properties.Settings.Default, "GatewayIP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.GatewayIP, "GatewayIP");
            this.GatewayIP.Name = "GatewayIP";
            // 
            // langGetIP
            // 
            this.langGetIP.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.langGetIP, "langGetIP");
            this.langGetIP.Name = "langGetIP";
            this.langGetIP.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langGetIP.Click += new System.EventHandler(this.langGetIP_Click);
            // 
            // langSetIP
            // 
            this.langSetIP.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.langSetIP, "langSetIP");
            this.langSetIP.Name = "langSetIP";
            this.langSetIP.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langSetIP.Click += new System.EventHandler(this.langSetIP_Click);
            // 
            // langFirmware
            // 
            this.langFirmware.Controls.Add(this.langDefault);
            this.langFirmware.Controls.Add(this.langFWDownload);
            this.langFirmware.Controls.Add(this.langBrowse);
            this.langFirmware.Controls.Add(this.fwFile);
            this.langFirmware.Controls.Add(this.langGetFWVersion);
            this.langFirmware.Controls.Add(this.fwVersion);
            this.langFirmware.Controls.Add(this.langFWVersion);
            resources.ApplyResources(this.langFirmware, "langFirmware");
            this.langFirmware.Name = "langFirmware";
            this.langFirmware.TabStop = false;
            // 
            // langFWVersion
            // 
            resources.ApplyResources(this.langFWVersion, "langFWVersion");
            this.langFWVersion.Name = "langFWVersion";
            // 
            // fwVersion
            // 
            resources.ApplyResources(this.fwVersion, "fwVersion");
            this.fwVersion.Name = "fwVersion";
            this.fwVersion.ReadOnly = true;
            // 
            // langGetFWVersion
            // 
            this.langGetFWVersion.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.langGetFWVersion, "langGetFWVersion");
            this.langGetFWVersion.Name = "langGetFWVersion";
            this.langGetFWVersion.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langGetFWVersion.Click += new System.EventHandler(this.langGetFWVersion_Click);
            // 
            // fwFile
            // 
            resources.ApplyResources(this.fwFile, "fwFile");
            this.fwFile.Name = "fwFile";
            // 
            // langBrowse
            // 
            this.langBrowse.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.langBrowse, "langBrowse");
            this.langBrowse.Name = "langBrowse";
            this.langBrowse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langBrowse.Click += new System.EventHandler(this.langBrowse_Click);
            // 
            // langFWDownload
            // 
            this.langFWDownload.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.langFWDownload, "langFWDownload");
            this.langFWDownload.Name = "langFWDownload";
            this.langFWDownload.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langFWDownload.Click += new System.EventHandler(this.langFWDownload_Click);
            // 
            // langDefault
            // 
            this.langDefault.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.langDefault, "langDefault");
            this.langDefault.Name = "langDefault";
            this.langDefault.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langDefault.Click += new System.EventHandler(this.langDefault_Click);
            // 
            // langCommand
            // 
            this.langCommand.Controls.Add(this.commandReply);
            this.langCommand.Controls.Add(this.langSend);
            this.langCommand.Controls.Add(this.commandText);
            resources.ApplyResources(this.langCommand, "langCommand");
            this.langCommand.Name = "langCommand";
            this.langCommand.TabStop = false;
            // 
            // commandText
            // 
            resources.ApplyResources(this.commandText, "commandText");
            this.commandText.Name = "commandText";
            // 
            // langSend
            // 
            this.langSend.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.langSend, "langSend");
            this.langSend.Name = "langSend";
            this.langSend.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langSend.Click += new System.EventHandler(this.langSend_Click);
            // 
            // commandReply
            // 
            resources.ApplyResources(this.commandReply, "commandReply");
            this.commandReply.Name = "commandReply";
            this.commandReply.ReadOnly = true;
            // 
            // langAlertPath
            // 
            this.langAlertPath.Controls.Add(this.langSetAlertPath);
            this.langAlertPath.Controls.Add(this.langGetAlertPath);
            this.langAlertPath.Controls.Add(this.setEventCounter);
            this.langAlertPath.Controls.Add(this.langEventCounter);
            this.langAlertPath.Controls.Add(this.setDurationCycle);
            this.langAlertPath.Controls.Add(this.langDurationCycle);
            this.langAlertPath.Controls.Add(this.setMailToAddress);
            this.langAlertPath.Controls.Add(this.langMailToAddress);
            this.langAlertPath.Controls.Add(this.setMailFromAddress);
            this.langAlertPath.Controls.Add(this.langMailFromAddress);
            this.langAlertPath.Controls.Add(this.setMailSubject);
            this.langAlertPath.Controls.Add(this.langMailSubject);
            this.langAlertPath.Controls.Add(this.setSMTPIP);
            this.langAlertPath.Controls.Add(this.langSMTPIP);
            this.langAlertPath.Controls.Add(this.setSMTPPassword);
            this.langAlertPath.Controls.Add(this.langSMTPPassword);
            this.langAlertPath.Controls.Add(this.setSMTPAccount);
            this.langAlertPath.Controls.Add(this.langSMTPAccount);
            this.langAlertPath.Controls.Add(this.smtpEnable);
            this.langAlertPath.Controls.Add(this.setCommunity);
            this.langAlertPath.Controls.Add(this.langCommunity);
            this.langAlertPath.Controls.Add(this.setTrapIP);
            this.langAlertPath.Controls.Add(this.langTrapIP);
            this.langAlertPath.Controls.Add(this.snmpEnable);
            resources.ApplyResources(this.langAlertPath, "langAlertPath");
            this.langAlertPath.Name = "langAlertPath";
            this.langAlertPath.TabStop = false;
            // 
            // snmpEnable
            // 
            this.snmpEnable.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "snmpEnable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.snmpEnable, "snmpEnable");
            this.snmpEnable.Name = "snmpEnable";
            this.snmpEnable.UseVisualStyleBackColor = true;
            // 
            // langTrapIP
            // 
            resources.ApplyResources(this.langTrapIP, "langTrapIP");
            this.langTrapIP.Name = "langTrapIP";
            // 
            // setTrapIP
            // 
            this.setTrapIP.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::NetSetting.Properties.Settings.Default, "setTrapIP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setTrapIP, "setTrapIP");
            this.setTrapIP.Name = "setTrapIP";
            // 
            // langCommunity
            // 
            resources.ApplyResources(this.langCommunity, "langCommunity");
            this.langCommunity.Name = "langCommunity";
            // 
            // setCommunity
            // 
            this.setCommunity.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::NetSetting.Properties.Settings.Default, "setCommunity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setCommunity, "setCommunity");
            this.setCommunity.Name = "setCommunity";
            // 
            // smtpEnable
            // 
            this.smtpEnable.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "smtpEnable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.smtpEnable, "smtpEnable");
            this.smtpEnable.Name = "smtpEnable";
            this.smtpEnable.UseVisualStyleBackColor = true;
            // 
            // langSMTPAccount
            // 
            resources.ApplyResources(this.langSMTPAccount, "langSMTPAccount");
            this.langSMTPAccount.Name = "langSMTPAccount";
            // 
            // setSMTPAccount
            // 
            this.setSMTPAccount.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::NetSetting.Properties.Settings.Default, "setSMTPAccount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setSMTPAccount, "setSMTPAccount");
            this.setSMTPAccount.Name = "setSMTPAccount";
            // 
            // langSMTPPassword
            // 
            resources.ApplyResources(this.langSMTPPassword, "langSMTPPassword");
            this.langSMTPPassword.Name = "langSMTPPassword";
            // 
            // setSMTPPassword
            // 
            this.setSMTPPassword.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::NetSetting.Properties.Settings.Default, "setSMTPPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setSMTPPassword, "setSMTPPassword");
            this.setSMTPPassword.Name = "setSMTPPassword";
            // 
            // langSMTPIP
            // 
            resources.ApplyResources(this.langSMTPIP, "langSMTPIP");
            this.langSMTPIP.Name = "langSMTPIP";
            // 
            // setSMTPIP
            // 
            this.setSMTPIP.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::NetSetting.Properties.Settings.Default, "setSMTPIP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setSMTPIP, "setSMTPIP");
            this.setSMTPIP.Name = "setSMTPIP";
            // 
            // langMailSubject
            // 
            resources.ApplyResources(this.langMailSubject, "langMailSubject");
            this.langMailSubject.Name = "langMailSubject";
            // 
            // setMailSubject
            // 
            this.setMailSubject.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::NetSetting.Properties.Settings.Default, "setMailSubject", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setMailSubject, "setMailSubject");
            this.setMailSubject.Name = "setMailSubject";
            // 
            // langMailFromAddress
            // 
            resources.ApplyResources(this.langMailFromAddress, "langMailFromAddress");
            this.langMailFromAddress.Name = "langMailFromAddress";
            // 
            // setMailFromAddress
            // 
            this.setMailFromAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::NetSetting.Properties.Settings.Default, "setMailFromAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setMailFromAddress, "setMailFromAddress");
            this.setMailFromAddress.Name = "setMailFromAddress";
            // 
            // langMailToAddress
            // 
            resources.ApplyResources(this.langMailToAddress, "langMailToAddress");
            this.langMailToAddress.Name = "langMailToAddress";
            // 
            // setMailToAddress
            // 
            this.setMailToAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::NetSetting.Properties.Settings.Default, "setMailToAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setMailToAddress, "setMailToAddress");
            this.setMailToAddress.Name = "setMailToAddress";
            // 
            // langDurationCycle
            // 
            resources.ApplyResources(this.langDurationCycle, "langDurationCycle");
            this.langDurationCycle.Name = "langDurationCycle";
            // 
            // setDurationCycle
            // 
            resources.ApplyResources(this.setDurationCycle, "setDurationCycle");
            this.setDurationCycle.Name = "setDurationCycle";
            // 
            // langEventCounter
            // 
            resources.ApplyResources(this.langEventCounter, "langEventCounter");
            this.langEventCounter.Name = "langEventCounter";
            // 
            // setEventCounter
            // 
            resources.ApplyResources(this.setEventCounter, "setEventCounter");
            this.setEventCounter.Name = "setEventCounter";
            // 
            // langGetAlertPath
            // 
            this.langGetAlertPath.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.langGetAlertPath, "langGetAlertPath");
            this.langGetAlertPath.Name = "langGetAlertPath";
            this.langGetAlertPath.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langGetAlertPath.Click += new System.EventHandler(this.langGetAlertPath_Click);
            // 
            // langSetAlertPath
            // 
            this.langSetAlertPath.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.langSetAlertPath, "langSetAlertPath");
            this.langSetAlertPath.Name = "langSetAlertPath";
            this.langSetAlertPath.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langSetAlertPath.Click += new System.EventHandler(this.langSetAlertPath_Click);
            // 
            // langConfig
            // 
            this.langConfig.Controls.Add(this.langSetConfig);
            this.langConfig.Controls.Add(this.langGetConfig);
            this.langConfig.Controls.Add(this.configText);
            resources.ApplyResources(this.langConfig, "langConfig");
            this.langConfig.Name = "langConfig";
            this.langConfig.TabStop = false;
            // 
            // configText
            // 
            resources.ApplyResources(this.configText, "configText");
            this.configText.Name = "configText";
            // 
            // langGetConfig
            // 
            this.langGetConfig.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.langGetConfig, "langGetConfig");
            this.langGetConfig.Name = "langGetConfig";
            this.langGetConfig.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langGetConfig.Click += new System.EventHandler(this.langGetConfig_Click);
            // 
            // langSetConfig
            // 
            this.langSetConfig.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.langSetConfig, "langSetConfig");
            this.langSetConfig.Name = "langSetConfig";
            this.langSetConfig.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langSetConfig.Click += new System.EventHandler(this.langSetConfig_Click);
            // 
            // langAlertMsg
            // 
            this.langAlertMsg.Controls.Add(this.langSetAlertMsg);
            this.langAlertMsg.Controls.Add(this.langGetAlertMsg);
            this.langAlertMsg.Controls.Add(this.setError101);
            this.langAlertMsg.Controls.Add(this.setError100);
            this.langAlertMsg.Controls.Add(this.langEvent10);
            this.langAlertMsg.Controls.Add(this.setError91);
            this.langAlertMsg.Controls.Add(this.setError90);
            this.langAlertMsg.Controls.Add(this.langEvent9);
            this.langAlertMsg.Controls.Add(this.setError81);
            this.langAlertMsg.Controls.Add(this.setError80);
            this.langAlertMsg.Controls.Add(this.langEvent8);
            this.langAlertMsg.Controls.Add(this.setError71);
            this.langAlertMsg.Controls.Add(this.setError70);
            this.langAlertMsg.Controls.Add(this.langEvent7);
            this.langAlertMsg.Controls.Add(this.setError61);
            this.langAlertMsg.Controls.Add(this.setError60);
            this.langAlertMsg.Controls.Add(this.langEvent6);
            this.langAlertMsg.Controls.Add(this.setError51);
            this.langAlertMsg.Controls.Add(this.setError50);
            this.langAlertMsg.Controls.Add(this.langEvent5);
            this.langAlertMsg.Controls.Add(this.setError41);
            this.langAlertMsg.Controls.Add(this.setError40);
            this.langAlertMsg.Controls.Add(this.langEvent4);
            this.langAlertMsg.Controls.Add(this.setError31);
            this.langAlertMsg.Controls.Add(this.setError30);
            this.langAlertMsg.Controls.Add(this.langEvent3);
            this.langAlertMsg.Controls.Add(this.setError21);
            this.langAlertMsg.Controls.Add(this.setError20);
            this.langAlertMsg.Controls.Add(this.langEvent2);
            this.langAlertMsg.Controls.Add(this.setError11);
            this.langAlertMsg.Controls.Add(this.setError10);
            this.langAlertMsg.Controls.Add(this.langEvent1);
            this.langAlertMsg.Controls.Add(this.setError01);
            this.langAlertMsg.Controls.Add(this.setError00);
            this.langAlertMsg.Controls.Add(this.langEvent0);
            this.langAlertMsg.Controls.Add(this.langAlertSMTP);
            this.langAlertMsg.Controls.Add(this.langAlertSNMP);
            resources.ApplyResources(this.langAlertMsg, "langAlertMsg");
            this.langAlertMsg.Name = "langAlertMsg";
            this.langAlertMsg.TabStop = false;
            // 
            // langAlertSNMP
            // 
            resources.ApplyResources(this.langAlertSNMP, "langAlertSNMP");
            this.langAlertSNMP.Name = "langAlertSNMP";
            // 
            // langAlertSMTP
            // 
            resources.ApplyResources(this.langAlertSMTP, "langAlertSMTP");
            this.langAlertSMTP.Name = "langAlertSMTP";
            // 
            // langEvent0
            // 
            resources.ApplyResources(this.langEvent0, "langEvent0");
            this.langEvent0.Name = "langEvent0";
            // 
            // setError00
            // 
            this.setError00.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "setError00", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setError00, "setError00");
            this.setError00.Name = "setError00";
            this.setError00.UseVisualStyleBackColor = true;
            // 
            // setError01
            // 
            this.setError01.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "setError01", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setError01, "setError01");
            this.setError01.Name = "setError01";
            this.setError01.UseVisualStyleBackColor = true;
            // 
            // langEvent1
            // 
            resources.ApplyResources(this.langEvent1, "langEvent1");
            this.langEvent1.Name = "langEvent1";
            // 
            // setError10
            // 
            this.setError10.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "setError10", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setError10, "setError10");
            this.setError10.Name = "setError10";
            this.setError10.UseVisualStyleBackColor = true;
            // 
            // setError11
            // 
            this.setError11.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "setError11", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setError11, "setError11");
            this.setError11.Name = "setError11";
            this.setError11.UseVisualStyleBackColor = true;
            // 
            // langEvent2
            // 
            resources.ApplyResources(this.langEvent2, "langEvent2");
            this.langEvent2.Name = "langEvent2";
            // 
            // setError20
            // 
            this.setError20.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "setError20", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setError20, "setError20");
            this.setError20.Name = "setError20";
            this.setError20.UseVisualStyleBackColor = true;
            // 
            // setError21
            // 
            this.setError21.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "setError21", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setError21, "setError21");
            this.setError21.Name = "setError21";
            this.setError21.UseVisualStyleBackColor = true;
            // 
            // langEvent3
            // 
            resources.ApplyResources(this.langEvent3, "langEvent3");
            this.langEvent3.Name = "langEvent3";
            // 
            // setError30
            // 
            this.setError30.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "setError30", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setError30, "setError30");
            this.setError30.Name = "setError30";
            this.setError30.UseVisualStyleBackColor = true;
            // 
            // setError31
            // 
            this.setError31.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "setError31", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setError31, "setError31");
            this.setError31.Name = "setError31";
            this.setError31.UseVisualStyleBackColor = true;
            // 
            // langEvent4
            // 
            resources.ApplyResources(this.langEvent4, "langEvent4");
            this.langEvent4.Name = "langEvent4";
            // 
            // setError40
            // 
            this.setError40.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "setError40", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setError40, "setError40");
            this.setError40.Name = "setError40";
            this.setError40.UseVisualStyleBackColor = true;
            // 
            // setError41
            // 
            this.setError41.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "setError41", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setError41, "setError41");
            this.setError41.Name = "setError41";
            this.setError41.UseVisualStyleBackColor = true;
            // 
            // langEvent5
            // 
            resources.ApplyResources(this.langEvent5, "langEvent5");
            this.langEvent5.Name = "langEvent5";
            // 
            // setError50
            // 
            this.setError50.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "setError50", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setError50, "setError50");
            this.setError50.Name = "setError50";
            this.setError50.UseVisualStyleBackColor = true;
            // 
            // setError51
            // 
            this.setError51.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "setError51", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setError51, "setError51");
            this.setError51.Name = "setError51";
            this.setError51.UseVisualStyleBackColor = true;
            // 
            // langEvent6
            // 
            resources.ApplyResources(this.langEvent6, "langEvent6");
            this.langEvent6.Name = "langEvent6";
            // 
            // setError60
            // 
            this.setError60.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "setError60", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setError60, "setError60");
            this.setError60.Name = "setError60";
            this.setError60.UseVisualStyleBackColor = true;
            // 
            // setError61
            // 
            this.setError61.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "setError61", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setError61, "setError61");
            this.setError61.Name = "setError61";
            this.setError61.UseVisualStyleBackColor = true;
            // 
            // langEvent7
            // 
            resources.ApplyResources(this.langEvent7, "langEvent7");
            this.langEvent7.Name = "langEvent7";
            // 
            // setError70
            // 
            this.setError70.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "setError70", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setError70, "setError70");
            this.setError70.Name = "setError70";
            this.setError70.UseVisualStyleBackColor = true;
            // 
            // setError71
            // 
            this.setError71.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "setError71", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setError71, "setError71");
            this.setError71.Name = "setError71";
            this.setError71.UseVisualStyleBackColor = true;
            // 
            // langEvent8
            // 
            resources.ApplyResources(this.langEvent8, "langEvent8");
            this.langEvent8.Name = "langEvent8";
            // 
            // setError80
            // 
            this.setError80.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "setError80", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setError80, "setError80");
            this.setError80.Name = "setError80";
            this.setError80.UseVisualStyleBackColor = true;
            // 
            // setError81
            // 
            this.setError81.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "setError81", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setError81, "setError81");
            this.setError81.Name = "setError81";
            this.setError81.UseVisualStyleBackColor = true;
            // 
            // langEvent9
            // 
            resources.ApplyResources(this.langEvent9, "langEvent9");
            this.langEvent9.Name = "langEvent9";
            // 
            // setError90
            // 
            this.setError90.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "setError90", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setError90, "setError90");
            this.setError90.Name = "setError90";
            this.setError90.UseVisualStyleBackColor = true;
            // 
            // setError91
            // 
            this.setError91.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "setError91", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setError91, "setError91");
            this.setError91.Name = "setError91";
            this.setError91.UseVisualStyleBackColor = true;
            // 
            // langEvent10
            // 
            resources.ApplyResources(this.langEvent10, "langEvent10");
            this.langEvent10.Name = "langEvent10";
            // 
            // setError100
            // 
            this.setError100.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "setError100", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setError100, "setError100");
            this.setError100.Name = "setError100";
            this.setError100.UseVisualStyleBackColor = true;
            // 
            // setError101
            // 
            this.setError101.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NetSetting.Properties.Settings.Default, "setError101", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.setError101, "setError101");
            this.setError101.Name = "setError101";
            this.setError101.UseVisualStyleBackColor = true;
            // 
            // langGetAlertMsg
            // 
            this.langGetAlertMsg.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.langGetAlertMsg, "langGetAlertMsg");
            this.langGetAlertMsg.Name = "langGetAlertMsg";
            this.langGetAlertMsg.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langGetAlertMsg.Click += new System.EventHandler(this.langGetAlertMsg_Click);
            // 
            // langSetAlertMsg
            // 
            this.langSetAlertMsg.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.langSetAlertMsg, "langSetAlertMsg");
            this.langSetAlertMsg.Name = "langSetAlertMsg";
            this.langSetAlertMsg.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.langSetAlertMsg.Click += new System.EventHandler(this.langSetAlertMsg_Click);
            // 
            // langNetworkSetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEx1);
            this.Name = "langNetworkSetting";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.langNetworkSetting_FormClosing);
            this.panelEx1.ResumeLayout(false);
            this.langInterface.ResumeLayout(false);
            this.langInterface.PerformLayout();
            this.langNetwork.ResumeLayout(false);
            this.langNetwork.PerformLayout();
            this.langFirmware.ResumeLayout(false);
            this.langFirmware.PerformLayout();
            this.langCommand.ResumeLayout(false);
            this.langCommand.PerformLayout();
            this.langAlertPath.ResumeLayout(false);
            this.langAlertPath.PerformLayout();
            this.langConfig.ResumeLayout(false);
            this.langConfig.PerformLayout();
            this.langAlertMsg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lanPortValue)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.GroupBox langInterface;
        /// <summary>
        /// Only the LAN choice makes CheckPassword ask for a password before a write.
        /// </summary>
        private System.Windows.Forms.RadioButton langsetLANPort;
        private DevComponents.DotNetBar.Controls.TextBoxX lanIPText;
        private System.Windows.Forms.NumericUpDown lanPortValue;
        private System.Windows.Forms.RadioButton langsetUSBPort;
        private System.Windows.Forms.RadioButton langsetDriver;
        private System.Windows.Forms.RadioButton langsetCOMPort;
        /// <summary>
        /// Has no branch of its own in NewHandshake; it is the fallback when none of the other four
        /// buttons is checked.
        /// </summary>
        private System.Windows.Forms.RadioButton langsetLPTPort;
        private System.Windows.Forms.GroupBox langNetwork;
        private DevComponents.DotNetBar.LabelX langPrinterName;
        private DevComponents.DotNetBar.Controls.TextBoxX printerName;
        private DevComponents.DotNetBar.LabelX langPassword;
        private DevComponents.DotNetBar.Controls.TextBoxX setPass;
        private System.Windows.Forms.CheckBox dhcpEnable;
        private DevComponents.DotNetBar.LabelX langStaticIP;
        private DevComponents.DotNetBar.Controls.TextBoxX StaticIP;
        private DevComponents.DotNetBar.LabelX langSubnetMask;
        private DevComponents.DotNetBar.Controls.TextBoxX SubnetMask;
        private DevComponents.DotNetBar.LabelX langGatewayIP;
        private DevComponents.DotNetBar.Controls.TextBoxX GatewayIP;
        private DevComponents.DotNetBar.ButtonX langGetIP;
        private DevComponents.DotNetBar.ButtonX langSetIP;
        private System.Windows.Forms.GroupBox langFirmware;
        private DevComponents.DotNetBar.LabelX langFWVersion;
        /// <summary>
        /// Read-only; filled only by langGetFWVersion_Click.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX fwVersion;
        private DevComponents.DotNetBar.ButtonX langGetFWVersion;
        private DevComponents.DotNetBar.Controls.TextBoxX fwFile;
        private DevComponents.DotNetBar.ButtonX langBrowse;
        private DevComponents.DotNetBar.ButtonX langFWDownload;
        private DevComponents.DotNetBar.ButtonX langDefault;
        private System.Windows.Forms.GroupBox langCommand;
        private DevComponents.DotNetBar.Controls.TextBoxX commandText;
        private DevComponents.DotNetBar.ButtonX langSend;
        /// <summary>
        /// Read-only; text arriving on gallarexPort is appended here.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX commandReply;
        private System.Windows.Forms.GroupBox langAlertPath;
        private System.Windows.Forms.CheckBox snmpEnable;
        private DevComponents.DotNetBar.LabelX langTrapIP;
        private DevComponents.DotNetBar.Controls.TextBoxX setTrapIP;
        private DevComponents.DotNetBar.LabelX langCommunity;
        private DevComponents.DotNetBar.Controls.TextBoxX setCommunity;
        private System.Windows.Forms.CheckBox smtpEnable;
        private DevComponents.DotNetBar.LabelX langSMTPAccount;
        private DevComponents.DotNetBar.Controls.TextBoxX setSMTPAccount;
        private DevComponents.DotNetBar.LabelX langSMTPPassword;
        private DevComponents.DotNetBar.Controls.TextBoxX setSMTPPassword;
        private DevComponents.DotNetBar.LabelX langSMTPIP;
        private DevComponents.DotNetBar.Controls.TextBoxX setSMTPIP;
        private DevComponents.DotNetBar.LabelX langMailSubject;
        private DevComponents.DotNetBar.Controls.TextBoxX setMailSubject;
        private DevComponents.DotNetBar.LabelX langMailFromAddress;
        private DevComponents.DotNetBar.Controls.TextBoxX setMailFromAddress;
        private DevComponents.DotNetBar.LabelX langMailToAddress;
        private DevComponents.DotNetBar.Controls.TextBoxX setMailToAddress;
        private DevComponents.DotNetBar.LabelX langDurationCycle;
        private DevComponents.DotNetBar.Controls.TextBoxX setDurationCycle;
        private DevComponents.DotNetBar.LabelX langEventCounter;
        private DevComponents.DotNetBar.Controls.TextBoxX setEventCounter;
        private DevComponents.DotNetBar.ButtonX langGetAlertPath;
        private DevComponents.DotNetBar.ButtonX langSetAlertPath;
        private System.Windows.Forms.GroupBox langConfig;
        private DevComponents.DotNetBar.Controls.TextBoxX configText;
        private DevComponents.DotNetBar.ButtonX langGetConfig;
        private DevComponents.DotNetBar.ButtonX langSetConfig;
        private System.Windows.Forms.GroupBox langAlertMsg;
        private DevComponents.DotNetBar.LabelX langAlertSNMP;
        private DevComponents.DotNetBar.LabelX langAlertSMTP;
        private DevComponents.DotNetBar.LabelX langEvent0;
        /// <summary>
        /// In each setErrorXY name, X is the event and Y is the way; the constructor orders the 22
        /// boxes so that the array index is event * 2 + way.
        /// </summary>
        private System.Windows.Forms.CheckBox setError00;
        private System.Windows.Forms.CheckBox setError01;
        private DevComponents.DotNetBar.LabelX langEvent1;
        private System.Windows.Forms.CheckBox setError10;
        private System.Windows.Forms.CheckBox setError11;
        private DevComponents.DotNetBar.LabelX langEvent2;
        private System.Windows.Forms.CheckBox setError20;
        private System.Windows.Forms.CheckBox setError21;
        private DevComponents.DotNetBar.LabelX langEvent3;
        private System.Windows.Forms.CheckBox setError30;
        private System.Windows.Forms.CheckBox setError31;
        private DevComponents.DotNetBar.LabelX langEvent4;
        private System.Windows.Forms.CheckBox setError40;
        private System.Windows.Forms.CheckBox setError41;
        private DevComponents.DotNetBar.LabelX langEvent5;
        private System.Windows.Forms.CheckBox setError50;
        private System.Windows.Forms.CheckBox setError51;
        private DevComponents.DotNetBar.LabelX langEvent6;
        private System.Windows.Forms.CheckBox setError60;
        private System.Windows.Forms.CheckBox setError61;
        private DevComponents.DotNetBar.LabelX langEvent7;
        private System.Windows.Forms.CheckBox setError70;
        private System.Windows.Forms.CheckBox setError71;
        private DevComponents.DotNetBar.LabelX langEvent8;
        private System.Windows.Forms.CheckBox setError80;
        private System.Windows.Forms.CheckBox setError81;
        private DevComponents.DotNetBar.LabelX langEvent9;
        private System.Windows.Forms.CheckBox setError90;
        private System.Windows.Forms.CheckBox setError91;
        private DevComponents.DotNetBar.LabelX langEvent10;
        private System.Windows.Forms.CheckBox setError100;
        private System.Windows.Forms.CheckBox setError101;
        private DevComponents.DotNetBar.ButtonX langGetAlertMsg;
        private DevComponents.DotNetBar.ButtonX langSetAlertMsg;
    }
}
