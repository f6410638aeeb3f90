/*
 * Entry point: sets up WinForms rendering, adds the executable to the firewall exceptions through
 * the camera library, then runs the DropoutTest form on this STA thread.
 */
using System;
using System.Windows.Forms;
using Zennenex.LX;

namespace CycleDropoutTest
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

            LXCamera.AddAppToFirewallException("CycleDropoutTest.exe", "CycleDropoutTest");

            Application.Run(new DropoutTest());
        }
    }
}
