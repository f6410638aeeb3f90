using Zennenex.LX.Core;

namespace Zennenex.LX.Plugin
{
    /// <summary>
    /// A viewer or page that PluginManager feeds with the active carrier's data.
    /// </summary>
    public interface IPlugin
    {
        /// <summary>
        /// Unique name of the plug-in.
        /// </summary>
        string Key { get; }

        IData CurData { set; }

        bool PluginEnabled { get; set; }

        /// <summary>
        /// Called on the UI thread when CurData holds a new frame.
        /// </summary>
        void DataUpdated();

        void ValidatePlugin(LXCarrierType type);

        void InitConfig();

        void Clear();
    }
}
