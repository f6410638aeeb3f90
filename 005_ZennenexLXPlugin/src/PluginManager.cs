using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Zennenex.LX.Core;

namespace Zennenex.LX.Plugin
{
    /// <summary>
    /// 插件管理: hands the active carrier's data to the registered plug-ins (keys are unique) and
    /// has them show each new frame on the UI thread. Frames come on the camera's thread faster
    /// than they can be shown; at most one showing waits on the UI thread and it shows the newest
    /// frame, the frames in between are skipped.
    /// </summary>
    public class PluginManager
    {
        private readonly Dictionary<string, IPlugin> _plugins = new Dictionary<string, IPlugin>();
        private CarrierBase _carrier;
        private int _showPending;

        public void AddPlugin(IPlugin plugin)
        {
            _plugins.Add(plugin.Key, plugin);
        }

        public CarrierBase Carrier
        {
            get { return _carrier; }
            set
            {
                if (_carrier != null)
                {
                    _carrier.DataUpdated -= Carrier_DataUpdated;
                }
                _carrier = value;
                foreach (IPlugin plugin in _plugins.Values)
                {
                    plugin.CurData = value.GetData();
                    plugin.ValidatePlugin(value.CarrierType);
                    plugin.InitConfig();
                }
                _carrier.DataUpdated += Carrier_DataUpdated;
            }
        }

        private void Carrier_DataUpdated(object sender, EventArgs e)
        {
            if (Interlocked.Exchange(ref _showPending, 1) == 1)
            {
                return;
            }
            Control ui = _plugins.Values.OfType<Control>().FirstOrDefault(c => c.IsHandleCreated && !c.IsDisposed);
            if (ui == null || !ui.InvokeRequired)
            {
                ShowData();
                return;
            }
            try
            {
                ui.BeginInvoke(new Action(ShowData));
            }
            catch (InvalidOperationException)
            {
                // The window closed meanwhile.
                _showPending = 0;
            }
        }

        private void ShowData()
        {
            Interlocked.Exchange(ref _showPending, 0);
            foreach (IPlugin plugin in _plugins.Values)
            {
                if (plugin.PluginEnabled)
                {
                    plugin.DataUpdated();
                }
            }
        }
    }
}
