/*
 * Starts the Windows Forms message loop on an STA thread and keeps the application running until
 * the langNetworkSetting main form closes.
 */
using System;
using System.Windows.Forms;

namespace NetSetting
{
    internal static class Program
    {
        /// <summary>
        /// Main entry point
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new langNetworkSetting());
        }
    }
}
