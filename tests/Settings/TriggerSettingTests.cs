/*
 * Each test changes a control, through its property or by invoking its handler, and reads the
 * matching camera feature back: the trigger source and the panel shown for it, the internal cycle
 * with its ceiling in image mode, and the encoder divider and ignore count. The last test builds
 * pages on an analog carrier with no camera and expects them to be disabled.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Xunit;
using Zennenex.LX.Core;
using Zennenex.LX.Plugin.Settings;
using Zennenex.LX.Plugin.Settings.Trigger;
using static Zennenex.Tests.TestSupport;

namespace Zennenex.Tests.Settings
{
    /// <summary>The trigger page and its sub-panels over a simulated camera, driven through their controls.</summary>
    [Collection("SimCamera")]
    public class TriggerSettingTests
    {
        [Fact]
        public void SwitchingTheSourceShowsItsPanelAndWritesTriggerModeSelector()
        {
            CameraDataCarrier carrier = OpenCarrier();
            // Starting from the internal trigger and sequencer mode 0 makes the internal panel the
            // first one shown.
            Set(carrier.Cam, "TriggerModeSelector", 0);
            Set(carrier.Cam, "SequencerMode", 0);
            using (var page = new TriggerSettingControl(carrier))
            {
                var source = Field<ComboBox>(page, "cmbTriggerMode");
                var panel = Field<Panel>(page, "panel1");
                Assert.IsType<InternalTriggerSettingControl>(Assert.Single(panel.Controls));

                // Index 2 is the encoder source; the feature and the single panel both follow the
                // combo.
                source.SelectedIndex = 2;
                Assert.Equal("Encoder", Feature(carrier.Cam, "TriggerModeSelector").Value);
                Assert.IsType<EncoderTriggerSettingControl>(Assert.Single(panel.Controls));

                // The two-input sequencer modes (5, 6) refuse the external source: it falls back to internal.
                Field<ComboBox>(page, "cmbSignalMode").SelectedIndex = 5;
                source.SelectedIndex = 1;
                Assert.Equal(0, source.SelectedIndex);
                Assert.Equal("Internal", Feature(carrier.Cam, "TriggerModeSelector").Value);
                Assert.IsType<InternalTriggerSettingControl>(Assert.Single(panel.Controls));
                // Sequencer mode goes back to 0, so the camera leaves the test as it started.
                Field<ComboBox>(page, "cmbSignalMode").SelectedIndex = 0;
            }
            carrier.Close();
        }

        [Fact]
        public void InternalCycleIsWrittenAndClampedToTheImageModeCeiling()
        {
            CameraDataCarrier carrier = OpenCarrier();
            // In image mode the cycle ceiling applies: 50 is written first, and validation then
            // cuts it to 10 in both the box and the camera.
            Set(carrier.Cam, "CameraMode", "Image Mode");
            using (var panel = new InternalTriggerSettingControl(carrier.Cam))
            {
                var cycle = Field<NumericUpDown>(panel, "numCycle");
                cycle.Value = 50;
                Assert.Equal(50L, Feature(carrier.Cam, "InternalTriggerCycle").Value);

                Invoke(panel, "numCycle_Validating", new CancelEventArgs());
                Assert.Equal(10m, cycle.Value);
                Assert.Equal(10L, Feature(carrier.Cam, "InternalTriggerCycle").Value);
            }
            carrier.Close();
        }

        [Fact]
        public void EncoderConversionWritesDividerAndIgnore()
        {
            CameraDataCarrier carrier = OpenCarrier();
            using (var form = new CalculateEncoderParam(carrier.Cam))
            {
                // 2000 pulses per 100 mm: 0.05 mm a pulse, so a 0.5 mm pitch is 10 pulses and 3 mm are 60.
                Field<NumericUpDown>(form, "numPulsesPerRev").Value = 2000;
                Field<NumericUpDown>(form, "numTravelPerRev").Value = 100;
                Field<NumericUpDown>(form, "numPitch").Value = 0.5m;
                Field<NumericUpDown>(form, "numStartDistance").Value = 3;
                Invoke(form, "btnWrite_Click");
                Assert.Equal(10L, Feature(carrier.Cam, "EncoderDiv").Value);
                Assert.Equal(60L, Feature(carrier.Cam, "EncoderIgnore").Value);
            }
            carrier.Close();
        }

        [Fact]
        public void PagesBuildForTheAnalogCarrierWithoutACamera()
        {
            // No camera stands behind the analog carrier, so the pages come up disabled instead of
            // binding features.
            var analog = new AnalogDataCarrier();
            using (var trigger = new TriggerSettingControl(analog))
            using (var post = new PostProcessControl(analog))
            {
                Assert.False(trigger.Enabled);
                Assert.False(post.Enabled);
            }
        }
    }
}
