using System;
using MetroFramework.Forms;
using Zennenex.LX.Core;
using Zennenex.LX.View.Utility;

namespace Zennenex.LX.Plugin.Settings.Trigger
{
    /// <summary>
    /// Converts between the encoder and the sampling speed. From the counted pulses per revolution
    /// and the travel per revolution it gets the travel of one pulse; the sampling pitch then gives
    /// the divider (one profile every EncoderDiv pulses) and the start distance the pulses ignored
    /// before the first profile (EncoderIgnore). At the given line speed it shows the encoder and
    /// the sampling frequency. Write sends both values to the camera.
    /// </summary>
    public partial class CalculateEncoderParam : MetroForm
    {
        private LXCamera _hCam;
        private int _divider;
        private int _ignore;

        public CalculateEncoderParam(LXCamera hCam)
        {
            InitializeComponent();
            _hCam = hCam;
            Calculate();
        }

        private void Inputs_ValueChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        private void Calculate()
        {
            double pulseTravel = (double)numTravelPerRev.Value / (double)numPulsesPerRev.Value;
            double encoderFrequency = (double)numSpeed.Value / pulseTravel;
            _divider = Math.Max(1, (int)Math.Round((double)numPitch.Value / pulseTravel));
            _ignore = (int)Math.Round((double)numStartDistance.Value / pulseTravel);
            lblResult.Text = string.Format("脉冲当量: {0:0.######} mm\n编码器频率: {1:0.##} Hz\n分频设定: {2}\n无视: {3}\n实际采样间距: {4:0.######} mm\n采样频率: {5:0.##} Hz",
                pulseTravel, encoderFrequency, _divider, _ignore, _divider * pulseTravel, encoderFrequency / _divider);
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            if (Common.SetIntFeatureValue(_hCam, "EncoderDiv", _divider) && Common.SetIntFeatureValue(_hCam, "EncoderIgnore", _ignore))
            {
                LogManager.Instance.Log(string.Format("编码器分频{0}、无视{1}设置成功！", _divider, _ignore), LogLevel.Information);
            }
            else
            {
                LogManager.Instance.Log(string.Format("编码器分频{0}、无视{1}设置失败！", _divider, _ignore), LogLevel.Error);
            }
        }
    }
}
