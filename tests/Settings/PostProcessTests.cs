/*
 * Checks that the post-process page's filter controls write to the camera as soon as they change.
 */
using System.Windows.Forms;
using Xunit;
using Zennenex.LX.Core;
using Zennenex.LX.Plugin.Settings;
using static Zennenex.Tests.TestSupport;

namespace Zennenex.Tests.Settings
{
    [Collection("SimCamera")]
    public class PostProcessTests
    {
        [Fact]
        public void FilterChangesAreWrittenToTheCamera()
        {
            CameraDataCarrier carrier = OpenCarrier();
            using (var page = new PostProcessControl(carrier))
            {
                // No apply step: the checkbox and the level box reach MedianEnable and SmoothLevel
                // directly.
                Field<CheckBox>(page, "chkMedian").Checked = true;
                Field<NumericUpDown>(page, "numSmoothLevel").Value = 7;
                Assert.Equal(true, Feature(carrier.Cam, "MedianEnable").Value);
                Assert.Equal(7L, Feature(carrier.Cam, "SmoothLevel").Value);
            }
            carrier.Close();
        }
    }
}
