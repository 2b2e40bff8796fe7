using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using StandInPrinter;
using Xunit;

namespace NetSetting.Tests
{
    /// <summary>
    /// Each job from the main window, against the stand-in printer on a free loopback port.
    /// </summary>
    public class WindowTests : IDisposable
    {
        private readonly Printer printer = new Printer(0);
        private readonly StringWriter console = new StringWriter();
        private readonly langNetworkSetting window;

        public WindowTests()
        {
            printer.Start();
            Environment.SetEnvironmentVariable("QLABELSDK_PRINTER", "127.0.0.1:" + printer.Port);
            Console.SetOut(TextWriter.Synchronized(console));
            window = new langNetworkSetting();
            window.Show();
            Choose("langsetLANPort");
            Field<TextBox>("lanIPText").Text = "127.0.0.1";
            Field<NumericUpDown>("lanPortValue").Value = printer.Port;
        }

        public void Dispose()
        {
            window.Close();
            Properties.Settings.Default.Reset();
            printer.Stop();
        }

        private T Field<T>(string name) where T : Control
        {
            return Ui.Find<T>(window, name);
        }

        private void Choose(string interfaceButton)
        {
            Field<RadioButton>(interfaceButton).Checked = true;
        }

        private void Click(string button)
        {
            Ui.Click(window, button);
        }

        private static void AnswerPassword(string password)
        {
            Ui.Answer<InputPass>(dialog =>
            {
                Ui.Find<TextBox>(dialog, "password").Text = password;
                Ui.Find<Button>(dialog, "langOK").PerformClick();
            });
        }

        [Fact]
        public void ProgramMainOpensTheMainWindow()
        {
            Form shown = null;
            Thread main = new Thread(() => typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
            main.SetApartmentState(ApartmentState.STA);
            main.Start();
            Ui.Eventually(() => (shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is langNetworkSetting && f != window)) != null);
            shown.Invoke((MethodInvoker)shown.Close);
            Assert.True(main.Join(10000));
        }

        [Fact]
        public void InterfaceAndFieldsAreRememberedInSettings()
        {
            Choose("langsetUSBPort");
            Field<TextBox>("lanIPText").Text = "127.0.0.2";
            Field<TextBox>("printerName").Text = "Shelf 3";
            window.Close();
            Properties.Settings.Default.Reload();

            using (langNetworkSetting next = new langNetworkSetting())
            {
                next.Show();
                Assert.True(Ui.Find<RadioButton>(next, "langsetUSBPort").Checked);
                Assert.False(Ui.Find<RadioButton>(next, "langsetCOMPort").Checked);
                Assert.Equal("127.0.0.2", Ui.Find<TextBox>(next, "lanIPText").Text);
                Assert.Equal(printer.Port, (int)Ui.Find<NumericUpDown>(next, "lanPortValue").Value);
                Assert.Equal("Shelf 3", Ui.Find<TextBox>(next, "printerName").Text);
            }
        }

        [Fact]
        public void NetworkSettingsAreWrittenAndReadBack()
        {
            Field<TextBox>("printerName").Text = "Dock";
            Field<TextBox>("setPass").Text = "0000";
            Field<CheckBox>("dhcpEnable").Checked = false;
            Field<TextBox>("StaticIP").Text = "10.1.2.3";
            Field<TextBox>("SubnetMask").Text = "255.255.0.0";
            Field<TextBox>("GatewayIP").Text = "10.1.0.1";
            AnswerPassword("0000");
            Click("langSetIP");
            Ui.Eventually(() => printer["^NS"] == "0,10.1.2.3,255.255.0.0,10.1.0.1");
            Assert.Equal("Dock", printer["^XSET,ALIAS"]);

            printer["^XSET,ALIAS"] = "";
            printer["^NS"] = "1,10.9.9.9,255.0.0.0,10.0.0.1";
            Click("langGetIP");
            Assert.Equal("", Field<TextBox>("printerName").Text);
            Assert.True(Field<CheckBox>("dhcpEnable").Checked);
            Assert.Equal("10.9.9.9", Field<TextBox>("StaticIP").Text);
            Assert.Equal("10.0.0.1", Field<TextBox>("GatewayIP").Text);
        }

        [Fact]
        public void AlertPathsAreWrittenAndReadBack()
        {
            Field<CheckBox>("snmpEnable").Checked = true;
            Field<TextBox>("setTrapIP").Text = "10.0.0.7";
            Field<TextBox>("setCommunity").Text = "office";
            Field<TextBox>("setMailToAddress").Text = "desk@example.org";
            Field<TextBox>("setEventCounter").Text = "3";
            AnswerPassword("0000");
            Click("langSetAlertPath");
            Ui.Eventually(() => printer["^NA,EVENTCOUNTER"] == "3");
            Assert.Equal("1", printer["^NL,ENABLE"]);
            Assert.Equal("10.0.0.7,office", printer["^NL"]);
            Assert.Equal("desk@example.org", printer["^NA,TO"]);

            printer["^NA,ENABLE"] = "1";
            printer["^NA,SUBJECT"] = "Printer alert";
            Field<TextBox>("setCommunity").Text = "";
            Click("langGetAlertPath");
            Assert.True(Field<CheckBox>("smtpEnable").Checked);
            Assert.Equal("office", Field<TextBox>("setCommunity").Text);
            Assert.Equal("Printer alert", Field<TextBox>("setMailSubject").Text);
        }

        [Fact]
        public void AlertMessagesAreWrittenAndReadBack()
        {
            Field<CheckBox>("setError21").Checked = true;
            Field<CheckBox>("setError100").Checked = true;
            AnswerPassword("0000");
            Click("langSetAlertMsg");
            Ui.Eventually(() => printer["^NR,0,10"] == "1");
            Assert.Equal("1", printer["^NR,1,2"]);
            Assert.Equal("0", printer["^NR,0,2"]);

            printer["^NR,1,2"] = "0";
            printer["^NR,0,5"] = "1";
            Click("langGetAlertMsg");
            Assert.False(Field<CheckBox>("setError21").Checked);
            Assert.True(Field<CheckBox>("setError50").Checked);
            Assert.True(Field<CheckBox>("setError100").Checked);
        }

        [Fact]
        public void FirmwareVersionJoinsModelAndVersion()
        {
            Click("langGetFWVersion");
            Assert.Equal(Printer.Model + " " + Printer.FirmwareVersion, Field<TextBox>("fwVersion").Text);
        }

        [Fact]
        public void RestoreDefaultsOnlyAfterConfirmSaysYes()
        {
            printer["^XSET,ALIAS"] = "Dock";
            Ui.Answer<Confirm>(dialog => dialog.DialogResult = DialogResult.No);
            Click("langDefault");
            Assert.Equal("Dock", printer["^XSET,ALIAS"]);

            Ui.Answer<Confirm>(dialog => Ui.Find<Button>(dialog, "langYes").PerformClick());
            AnswerPassword("0000");
            Click("langDefault");
            Ui.Eventually(() => printer["^XSET,ALIAS"] == "PRINTER");
        }

        [Theory]
        [InlineData("langsetLANPort")]
        [InlineData("langsetUSBPort")]
        public void FirmwareFileIsSentWholeWhileAnotherProgramReadsIt(string interfaceButton)
        {
            Choose(interfaceButton);
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[20000]);
            using (File.Open(file, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                Field<TextBox>("fwFile").Text = file;
                if (interfaceButton == "langsetLANPort")
                    AnswerPassword("0000");
                Click("langFWDownload");
                Ui.Eventually(() => console.ToString().Contains("connection closed: 20000 bytes"));
            }
            File.Delete(file);
        }

        [Theory]
        [InlineData("langsetLANPort")]
        [InlineData("langsetUSBPort")]
        public void FirmwareDownloadOfAMissingFileFailsAndClosesThePort(string interfaceButton)
        {
            Choose(interfaceButton);
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin");
            Field<TextBox>("fwFile").Text = file;
            if (interfaceButton == "langsetLANPort")
                AnswerPassword("0000");
            string shown = null;
            bool exit = false;
            Ui.Answer(form => form is PrinterHandshake && ((PrinterHandshake)form).printerData[0] == file, dialog =>
            {
                Thread.Sleep(500);
                Application.DoEvents();
                shown = Ui.Find<RichTextBox>(dialog, "resultMsg").Text;
                exit = Ui.Find<Button>(dialog, "langsetExit").Visible;
                dialog.DialogResult = DialogResult.Cancel;
            });
            Click("langFWDownload");
            Assert.True(exit);
            Assert.Equal("Writing to the printer failed.", shown);
            Ui.Eventually(() => console.ToString().Contains("connection closed: 0 bytes"));
        }

        [Theory]
        [InlineData("12")]
        [InlineData(null)]
        public void WriteStopsOnAWrongOrCancelledPassword(string password)
        {
            if (password != null)
                AnswerPassword(password);
            else
                Ui.Answer<InputPass>(dialog => dialog.DialogResult = DialogResult.Cancel);
            bool refused = false;
            Ui.Answer(Ui.IsMessageBox, box => { refused = true; box.Close(); });
            Field<TextBox>("printerName").Text = "Dock";
            Click("langSetIP");
            Assert.True(refused);
            Assert.Equal("PRINTER", printer["^XSET,ALIAS"]);
        }

        [Fact]
        public void ConfigurationIsWrittenAndReadBack()
        {
            Field<TextBox>("configText").Text = "^XSET,SPEED,4\r\n^XSET,DARKNESS,9";
            AnswerPassword("0000");
            Click("langSetConfig");
            Ui.Eventually(() => printer["^XSET,DARKNESS"] == "9");
            Assert.Equal("4", printer["^XSET,SPEED"]);

            printer["^XSET,SPEED"] = "2";
            Field<TextBox>("configText").Text = "";
            Click("langGetConfig");
            Assert.Equal("^XSET,SPEED,2\r\n^XSET,DARKNESS,9", Field<TextBox>("configText").Text.Replace("\r", "").Replace("\n", "\r\n"));
        }

        [Fact]
        public void TypedCommandGetsThePrintersReply()
        {
            Field<TextBox>("commandText").Text = "~B";
            Click("langSend");
            Ui.Eventually(() => Field<TextBox>("commandReply").Text.Contains(Printer.FirmwareVersion));
        }

        [Fact]
        public void RepliesReachOnlyTheNewestPort()
        {
            GallarexPort earlier = new GallarexPort("127.0.0.1", printer.Port);
            bool stale = false;
            earlier.ReadPortEvent += delegate { stale = true; };
            Assert.True(earlier.OpenPort());

            GallarexPort newest = new GallarexPort("127.0.0.1", printer.Port);
            string replies = "";
            newest.ReadPortEvent += (sender, e) => replies += e.Message;
            Assert.True(newest.OpenPort());
            for (int sent = 1; sent <= 5; sent++)
            {
                newest.WritePort("~B\r\n");
                Ui.Eventually(() => replies.Split(new string[] { Printer.FirmwareVersion }, StringSplitOptions.None).Length > sent || stale);
            }
            newest.ClosePort();
            Assert.False(stale);
        }

        [Fact]
        public void UsbReadsNetworkSettingsAndAlertPaths()
        {
            Choose("langsetUSBPort");
            printer["^XSET,ALIAS"] = "Dock";
            printer["^NA,USER"] = "";
            printer["^NA,IP"] = "10.0.0.25";
            Click("langGetIP");
            Assert.Equal("Dock", Field<TextBox>("printerName").Text);
            Assert.Equal("0000", Field<TextBox>("setPass").Text);

            Field<TextBox>("setSMTPAccount").Text = "someone";
            Click("langGetAlertPath");
            Assert.Equal("", Field<TextBox>("setSMTPAccount").Text);
            Assert.Equal("10.0.0.25", Field<TextBox>("setSMTPIP").Text);
        }

        [Theory]
        [InlineData("langsetUSBPort")]
        [InlineData("langsetDriver")]
        public void UsbAndDriverWriteConfigurationWithoutPassword(string interfaceButton)
        {
            Choose(interfaceButton);
            Field<TextBox>("configText").Text = "^XSET,SPEED,5";
            Click("langSetConfig");
            Ui.Eventually(() => printer["^XSET,SPEED"] == "5");
        }

        [Theory]
        [InlineData("langsetLANPort", "0")]
        [InlineData("langsetLANPort", "1")]
        [InlineData("langsetUSBPort", "0")]
        [InlineData("langsetUSBPort", "1")]
        public void ActiveResponseIsSwitchedOffOnlyWhileReading(string interfaceButton, string activeResponse)
        {
            Choose(interfaceButton);
            printer["^XSET,ACTIVERESPONSE"] = activeResponse;
            Click("langGetIP");
            Ui.Eventually(() => console.ToString().Contains("connection closed"));
            Assert.Equal(activeResponse == "1", console.ToString().Contains("^XSET,ACTIVERESPONSE,0"));
            Assert.Equal(activeResponse, printer["^XSET,ACTIVERESPONSE"]);
        }

        [Fact]
        public void UnreachablePrinterShowsTheFailureAndExit()
        {
            printer.Stop();
            Choose("langsetUSBPort");
            foreach (string button in new string[] { "langGetIP", "langSetConfig" })
            {
                string shown = null;
                bool exit = false, progress = true;
                Ui.Answer<PrinterHandshake>(dialog =>
                {
                    // past the first timer tick, which must not hide a failure
                    Thread.Sleep(500);
                    Application.DoEvents();
                    shown = Ui.Find<RichTextBox>(dialog, "resultMsg").Text;
                    exit = Ui.Find<Button>(dialog, "langsetExit").Visible;
                    progress = Ui.Find<ProgressBar>(dialog, "progressBar").Visible;
                    dialog.DialogResult = DialogResult.Cancel;
                });
                Click(button);
                Assert.Equal(button == "langGetIP" ? "Reading from the printer failed." : "Writing to the printer failed.", shown);
                Assert.True(exit);
                Assert.False(progress);
            }
        }

        [Fact]
        public void ComIsRefusedByThePrinterHandshake()
        {
            Choose("langsetCOMPort");
            string printerName = Field<TextBox>("printerName").Text;
            bool refused = false;
            Ui.Answer(Ui.IsMessageBox, box => { refused = true; box.Close(); });
            Click("langGetIP");
            Assert.True(refused);
            Assert.Equal(printerName, Field<TextBox>("printerName").Text);
        }
    }
}
