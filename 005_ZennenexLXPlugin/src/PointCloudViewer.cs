using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zennenex.LX.Components;
using Zennenex.LX.Core;

namespace Zennenex.LX.Plugin
{
    /// <summary>
    /// 3D显示: the profiles of the current frame as a point cloud in the 3D scene. With the
    /// calibration on, the points are in mm; else X = column, Y = profile, Z = peak row.
    /// </summary>
    public class PointCloudViewer : UserControl, IPlugin
    {
        // Z of a calibrated point that has no data.
        private const double InvalidZ = -10000.0;
        private readonly VTKSceneWrapper _scene = new VTKSceneWrapper() { EnableRealTimeRender = true };

        public string Key
        {
            get { return "PointCloud"; }
        }

        public IData CurData { private get; set; }

        public bool PluginEnabled
        {
            get { return Enabled; }
            set { Enabled = value; }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (_scene.CreateGrobalView(Handle))
            {
                _scene.CreateInteractor();
                _scene.ShowCoord(true);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (IsHandleCreated)
            {
                _scene.WindowSizeChanged(Handle);
            }
        }

        /// <summary>
        /// Points without a peak are left out.
        /// </summary>
        public void DataUpdated()
        {
            ImageData profile = CurData == null ? null : CurData.GetData(LX_CAMERA_DATA_TYPE.Profile);
            if (profile == null || profile.ImageSourceData == null)
            {
                return;
            }
            LXCalibHelper calib = LXCalibHelper.Instance;
            bool calibrated = calib.EnableCalib && calib._laserCalib != null && calib._laserCalib.CalibInitialized;
            double[] points = calib.GetCalibedPointCloud(profile.ImageSourceData, profile.Width, profile.Height);
            List<double> valid = new List<double>(points.Length);
            for (int i = 0; i + 2 < points.Length; i += 3)
            {
                double z = points[i + 2];
                if (double.IsNaN(points[i]) || (calibrated ? z <= InvalidZ : z == 0))
                {
                    continue;
                }
                valid.Add(points[i]);
                valid.Add(points[i + 1]);
                valid.Add(z);
            }
            // Raw Z is the peak row times 256.
            _scene.ScaleZ = calibrated ? 1 : 1 / 256.0;
            _scene.UpdatePointCloud(valid.ToArray());
        }

        public void ValidatePlugin(LXCarrierType type)
        {
            Enabled = true;
        }

        public void InitConfig()
        {
            _scene.ClearScene();
        }

        public void Clear()
        {
            _scene.ClearScene();
        }
    }
}
