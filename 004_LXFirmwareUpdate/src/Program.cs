/*
 * Entry point of the firmware update tool: sets up Windows Forms rendering, calls
 * LXCamera.AddAppToFirewallException for the executable, then runs UpdateForm until it closes.
 */
using System;
using System.Windows.Forms;
using Zennenex.LX;

namespace LXFirmwareUpdate
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            LXCamera.AddAppToFirewallException("LXFirmwareUpdate.exe", "LXFirmwareUpdate");

            Application.Run(new UpdateForm());
        }
    }
}
