/*
 * Subscribes to LogManager in the constructor and unsubscribes in Dispose. When the handle is
 * created it refills the list from LogManager.Entries; after that each LogAdded is posted to the
 * UI thread with BeginInvoke, where AddEntry formats the row, colours it by level and scrolls it
 * into view.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Zennenex.LX.Core;

namespace Zennenex.LX.Plugin
{
    /// <summary>
    /// 日志显示: the LogManager entries, newest last, coloured by level.
    /// </summary>
    public class LoggerViewer : UserControl, IPlugin
    {
        private readonly ListView _lstLog;

        public LoggerViewer()
        {
            _lstLog = new ListView() { Dock = DockStyle.Fill, View = System.Windows.Forms.View.Details, FullRowSelect = true, HeaderStyle = ColumnHeaderStyle.None };
            _lstLog.Columns.Add("Time", 150);
            _lstLog.Columns.Add("Level", 90);
            _lstLog.Columns.Add("Message", 1000);
            Controls.Add(_lstLog);
            LogManager.Instance.LogAdded += LogManager_LogAdded;
        }

        /// <summary>
        /// Name of the program whose log this viewer shows; also the plug-in key.
        /// </summary>
        public string LogName { get; set; } = "LoggerViewer";

        public string Key
        {
            get { return LogName; }
        }

        public IData CurData { private get; set; }

        public bool PluginEnabled
        {
            get { return Enabled; }
            set { Enabled = value; }
        }

        public void DataUpdated()
        {
        }

        public void ValidatePlugin(LXCarrierType type)
        {
        }

        public void InitConfig()
        {
        }

        public void Clear()
        {
            _lstLog.Items.Clear();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Clearing first keeps a re-created handle from showing entries twice; BeginUpdate and
            // EndUpdate avoid a redraw for each of up to 1000 kept entries.
            _lstLog.BeginUpdate();
            _lstLog.Items.Clear();
            foreach (LogEventArgs entry in LogManager.Instance.Entries)
            {
                AddEntry(entry);
            }
            _lstLog.EndUpdate();
        }

        protected override void Dispose(bool disposing)
        {
            // LogManager is a singleton whose event holds this control, so without unhooking it
            // would keep the control reachable and keep calling it.
            LogManager.Instance.LogAdded -= LogManager_LogAdded;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Raised on the logging thread; entries logged before the handle exists are read from
        /// LogManager.Entries in OnHandleCreated.
        /// </summary>
        private void LogManager_LogAdded(object sender, LogEventArgs e)
        {
            // Before the handle exists BeginInvoke would throw, and after disposal there is no
            // list to add to.
            if (!IsHandleCreated || IsDisposed)
            {
                return;
            }
            try
            {
                // BeginInvoke does not wait, so the logging thread is not held up by the UI.
                BeginInvoke(new Action<LogEventArgs>(AddEntry), e);
            }
            catch (InvalidOperationException)
            {
                // The handle went away while logging.
            }
        }

        private void AddEntry(LogEventArgs e)
        {
            // The milliseconds tell apart entries logged within the same second.
            ListViewItem item = new ListViewItem(new[] { e.Time.ToString("yyyy-MM-dd HH:mm:ss.fff"), e.Level.ToString(), e.Message });
            // Debug and Information keep the list's default colour.
            switch (e.Level)
            {
                case LogLevel.Success:
                    item.ForeColor = Color.Green;
                    break;
                case LogLevel.Warning:
                    item.ForeColor = Color.DarkOrange;
                    break;
                case LogLevel.Error:
                case LogLevel.Critical:
                    item.ForeColor = Color.Red;
                    break;
            }
            _lstLog.Items.Add(item);
            // Scrolls to the new row so the newest entry stays in view.
            item.EnsureVisible();
        }
    }
}
