using System;
using System.Reflection;
using System.Resources;
using Zennenex.LX.Core;

namespace Zennenex.LX.Plugin
{
    /// <summary>
    /// The string tables of the plug-ins and the programs: Properties.ResourceCH or ResourceEN.
    /// </summary>
    public class CommonResource
    {
        /// <summary>
        /// Starts with the Chinese resource set until GetLanguage switches it.
        /// </summary>
        private static ResourceManager _resource = new ResourceManager("Zennenex.LX.Plugin.Properties.ResourceCH", Assembly.GetExecutingAssembly());

        public static ResourceManager Resource
        {
            get { return _resource; }
            set { _resource = value; }
        }

        /// <summary>
        /// "English" or "Chinese" switches the resource set; any other string keeps the current one.
        /// </summary>
        public static void GetLanguage(string language)
        {
            try
            {
                if ("English" == language)
                {
                    Resource = new ResourceManager("Zennenex.LX.Plugin.Properties.ResourceEN", Assembly.GetExecutingAssembly());
                }
                else if ("Chinese" == language)
                {
                    Resource = new ResourceManager("Zennenex.LX.Plugin.Properties.ResourceCH", Assembly.GetExecutingAssembly());
                }
            }
            catch (Exception ex)
            {
                LogManager.Instance.Log(ex.ToString(), LogLevel.Error);
            }
        }
    }
}
