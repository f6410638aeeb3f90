/*
 * Holds the ResourceManager that the form reads its texts from, starting with the ResourceCH set.
 * GetLanguage reloads the config, switches to the EN or CH set according to the Language value,
 * and passes the same value on to two library language hooks.
 */
using System;
using System.Resources;
using System.Reflection;

namespace CycleDropoutTest
{
    public class CommonResource
    {
        private static ResourceManager _resource = new ResourceManager("CycleDropoutTest.Properties.ResourceCH", Assembly.GetExecutingAssembly());

        public static ResourceManager Resource
        {
            get { return _resource; }
            set { _resource = value; }
        }

        public static void GetLanguage()
        {
            // Any failure here, such as a missing Language key, is swallowed. The previous
            // resource set then stays in place, and the hooks may not be called.
            try
            {
                CommonConfiguration.InitConfig();
                if (CommonConfiguration.Language == "English")
                {
                    Resource = new ResourceManager("CycleDropoutTest.Properties.ResourceEN", Assembly.GetExecutingAssembly());
                }
                else if (CommonConfiguration.Language == "Chinese")
                {
                    Resource = new ResourceManager("CycleDropoutTest.Properties.ResourceCH", Assembly.GetExecutingAssembly());
                }

                Zennenex.LX.Plugin.CommonResource.GetLanguage(CommonConfiguration.Language);
                Zennenex.LX.View.Utility.Common.GetLanguage(CommonConfiguration.Language);
            }
            catch (Exception)
            { }
        }
    }
}
