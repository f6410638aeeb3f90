using System.Configuration;

namespace CycleDropoutTest
{
    public class CommonConfiguration
    {
        public static string Language { get; private set; }

        public static void InitConfig()
        {
            var configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // The opened configuration is not read; Language is always "Chinese" after this call.
            Language = "Chinese";
        }
    }
}
