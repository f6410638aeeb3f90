/*
 * Starts the viewer. It sets up DPI awareness, visual styles and the exception handlers, then
 * passes the executable name to LXCamera.AddAppToFirewallException and loads the configured
 * language. Next it shows a modal camera search dialog. Only when that dialog returns OK is the
 * main view form built from the dialog's carrier list and run; otherwise Main returns without
 * starting a message loop. The two handlers log errors through LogManager, and NetFwAddApps adds
 * an authorized application through the Windows firewall COM objects.
 */
using System;
using System.Windows.Forms;
using Zennenex.LX;
using Zennenex.LX.Core;
using Zennenex.LX.Plugin;
using Zennenex.LX.UI;
using Zennenex.LX.View;

namespace LxViewer
{
    static class Program
    {
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern bool SetProcessDPIAware();

        /// <summary>
        /// 해당 애플리케이션의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // DPI awareness must be declared before any window exists, or Windows bitmap-scales
            // the forms.
            SetProcessDPIAware();
            Application.EnableVisualStyles();
            // This throws if a window has already been created, so it stays ahead of any form
            // construction.
            Application.SetCompatibleTextRenderingDefault(false);

            Application.ThreadException += Application_ThreadException;
            // CatchException routes UI-thread exceptions to Application_ThreadException, and
            // exceptions on other threads still reach CurrentDomain_UnhandledException.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            LXCamera.AddAppToFirewallException("LxViewer.exe", "LxViewer");
            // The same Language value feeds both resource lookups, and a missing key gives null.
            string language = System.Configuration.ConfigurationManager.AppSettings["Language"];
            CommonResource.GetLanguage(language);
            Zennenex.LX.View.Utility.Common.GetLanguage(language);
            MultiCameraSearchForm searchForm = new MultiCameraSearchForm();
            if (searchForm.ShowDialog() == DialogResult.OK)
            {
                // The carrier list is read before the dialog is closed, and the view then becomes
                // the main form whose closing ends Application.Run.
                ViewForm view = new ViewForm(searchForm.CarrierLst);
                searchForm.Close();
                Application.Run(view);
            }
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not derive from Exception, so the fallback logs its ToString
            // and shows no message box.
            var ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                LogManager.Instance.Log(string.Format("{0}\r\n\t\t{1}", ex.Message, ex.StackTrace), LogLevel.Error);
                MessageBox.Show(string.Format("{0}\r\n\t\t{1}", ex.Message, ex.StackTrace));
            }
            else
            {
                LogManager.Instance.Log(e.ExceptionObject.ToString(), LogLevel.Error);
            }
        }

        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            LogManager.Instance.Log(string.Format("{0}\r\n\t\t{1}", e.Exception.Message, e.Exception.StackTrace), LogLevel.Error);
            MessageBox.Show(string.Format("{0}\r\n\t\t{1}", e.Exception.Message, e.Exception.StackTrace));
        }
        public static void NetFwAddApps(string name, string executablePath)
        {
            // Both COM objects are created by ProgID, so this works only where the Windows
            // firewall classes are registered.
            NetFwTypeLib.INetFwMgr fwMgr = (NetFwTypeLib.INetFwMgr)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwMgr"));
            NetFwTypeLib.INetFwAuthorizedApplication appAuth = (NetFwTypeLib.INetFwAuthorizedApplication)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwAuthorizedApplication"));
            appAuth.Name = name;
            appAuth.ProcessImageFileName = executablePath;
            appAuth.Enabled = true;

            fwMgr.LocalPolicy.CurrentProfile.AuthorizedApplications.Add(appAuth);
            bool alreadyExists = false;
            foreach (NetFwTypeLib.INetFwAuthorizedApplication app in fwMgr.LocalPolicy.CurrentProfile.AuthorizedApplications)
            {
                if (appAuth == app)
                {
                    alreadyExists = true;
                    break;
                }
            }
            if (!alreadyExists)
            {
                fwMgr.LocalPolicy.CurrentProfile.AuthorizedApplications.Add(appAuth);
            }
        }
    }
}
