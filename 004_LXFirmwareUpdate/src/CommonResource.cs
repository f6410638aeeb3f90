using System;
using System.Configuration;
using System.Reflection;
using System.Resources;

namespace LXFirmwareUpdate
{
    public class CommonResource
    {
        /// <summary>
        /// Chinese until GetLanguage reads the configured language.
        /// </summary>
        private static ResourceManager _resource = new ResourceManager("LXFirmwareUpdate.Properties.ResourceCH", Assembly.GetExecutingAssembly());

        public static ResourceManager Resource
        {
            get { return _resource; }
            set { _resource = value; }
        }

        /// <summary>
        /// Reads appSettings "Language" (English or Chinese) and hands it on to the libraries,
        /// whose controls and logs this tool shows too.
        /// </summary>
        public static void GetLanguage()
        {
            string language = ConfigurationManager.AppSettings["Language"];
            if (language == "English")
            {
                Resource = new ResourceManager("LXFirmwareUpdate.Properties.ResourceEN", Assembly.GetExecutingAssembly());
            }
            else if (language == "Chinese")
            {
                Resource = new ResourceManager("LXFirmwareUpdate.Properties.ResourceCH", Assembly.GetExecutingAssembly());
            }

            Zennenex.LX.Plugin.CommonResource.GetLanguage(language);
            Zennenex.LX.View.Utility.Common.GetLanguage(language);
        }
    }
}
