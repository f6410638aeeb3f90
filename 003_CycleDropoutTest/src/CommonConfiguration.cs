/*
 * Reads the Language entry from the executable's appSettings into a static property that the
 * language setup code compares against.
 */
using System.Configuration;

namespace CycleDropoutTest
{
    public class CommonConfiguration
    {
        public static string Language { get; private set; }

        public static void InitConfig()
        {
            var configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            Language = configuration.AppSettings.Settings["Language"].Value;
        }
    }
}
