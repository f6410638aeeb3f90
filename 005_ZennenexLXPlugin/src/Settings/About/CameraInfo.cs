/*
 * Shows one camera's identity and current state in a fixed-size dialog. The constructor builds the
 * two labels, keeps the camera, sets the title and then fills both labels through InitInfo.
 * InitInfo reads six text values straight from the camera and two enumeration features through
 * FeatureText. The two labels are split into a summary block and a vendor/model block.
 */
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Zennenex.LX.Core;

namespace Zennenex.LX.Plugin.Settings.About
{
    /// <summary>
    /// 轮廓器信息: what the connected camera reports about itself (name, serial, user name, work
    /// mode, user set, vendor, model, version, manufacturer info).
    /// </summary>
    public class CameraInfo : MetroForm
    {
        private LXCamera _hCam;
        private MetroLabel lblInfo;
        private MetroLabel lblDetails;

        public CameraInfo(LXCamera camera)
        {
            // InitializeComponent creates lblInfo and lblDetails, and _hCam must be set, before
            // InitInfo runs, since InitInfo writes to both labels and reads from the camera.
            InitializeComponent();
            _hCam = camera;
            Text = CommonResource.Resource.GetString("SensorInfo");
            InitInfo();
        }

        private void InitInfo()
        {
            string name, userName, vendor, model, version, manufacturer;
            // The status each getter returns is not checked, so each label shows whatever the out
            // parameter holds.
            _hCam.GetCameraName(out name);
            _hCam.GetCameraUserName(out userName);
            _hCam.GetCameraVendorName(out vendor);
            _hCam.GetCameraModelName(out model);
            _hCam.GetCameraVersion(out version);
            _hCam.GetCameraManufacturerInfo(out manufacturer);

            // The "strinf" format takes five arguments: name, serial, user name, work mode and
            // user set. A null serial, when CameraParam is null, formats as an empty string.
            lblInfo.Text = string.Format(CommonResource.Resource.GetString("strinf"), name, _hCam.CameraParam?.Serial,
                userName, FeatureText("CameraMode"), FeatureText("UserSetSelector"));
            // Each resource caption and its value go on their own line, giving four lines.
            lblDetails.Text = string.Format("{0}：{1}\n{2}：{3}\n{4}：{5}\n{6}：{7}",
                CommonResource.Resource.GetString("VendorName"), vendor,
                CommonResource.Resource.GetString("ProductModel"), model,
                CommonResource.Resource.GetString("Version"), version,
                CommonResource.Resource.GetString("ManufacturerInfo"), manufacturer);
        }

        /// <summary>
        /// The entry name of an enumeration feature; empty when it cannot be read.
        /// </summary>
        private string FeatureText(string featureName)
        {
            LXFeature feature;
            // When the feature cannot be read, the failure is logged and an empty string is
            // returned, so the dialog still opens with that field blank.
            if (_hCam.GetFeatureInfo(featureName, out feature) != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log(string.Format("Can't Get {0}", featureName), LogLevel.Error);
                return string.Empty;
            }
            return feature.Parameter.Value.ToString();
        }

        private void InitializeComponent()
        {
            this.lblInfo = new MetroLabel();
            this.lblDetails = new MetroLabel();
            this.SuspendLayout();
            this.lblInfo.Location = new Point(23, 70);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(420, 110);
            this.lblDetails.Location = new Point(23, 190);
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.Size = new Size(420, 90);
            this.ClientSize = new Size(466, 300);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblDetails);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CameraInfo";
            this.Resizable = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.ResumeLayout(false);
        }
    }
}
