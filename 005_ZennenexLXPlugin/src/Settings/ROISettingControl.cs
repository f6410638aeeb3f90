/*
 * A WinForms panel for editing a camera's region of interest: width, height, X offset and Y
 * offset, each in a numeric box tied to a camera feature. The constructor builds the controls,
 * hooks each box to its feature, loads the current values and the sensor size, and then localizes
 * the labels. Each edit is written to the camera and read back. Related boxes are then refreshed,
 * and the resulting rectangle is passed to LXCalibHelper. OnPropertyRemoved unhooks the boxes and
 * drops the camera.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Controls;
using Zennenex.LX.Core;
using Zennenex.LX.View.Utility;

namespace Zennenex.LX.Plugin.Settings
{
    public class ROISettingControl : MetroUserControl,IPropertyRemoved
    {
        private LXCamera _hCam;
        /// <summary>
        /// Sensor size used by the full-resolution button; replaced in InitFeature by the
        /// SensorWidth and SensorHeight reads.
        /// </summary>
        ulong _fullWidth = 2048;
        ulong _fullHeight = 1200;
        /// <summary>
        /// Last height seen after an edit; restored when the camera rejects a new height with
        /// INVALID_PARAMETER.
        /// </summary>
        decimal LastHeightPara;

        private IContainer components;
        private MetroLabel lblXOff;
        private MetroLabel lblWidth;
        private MetroLabel lblYOff;
        private MetroLabel lblHeight;
        private NumericUpDown numOffX;
        private NumericUpDown numWidth;
        private NumericUpDown numOffY;
        private NumericUpDown numHeight;
        private MetroLabel lblROIINdex;
        private NumericUpDown numROIIndex;
        private MetroButton btnFullResolution;

        public ROISettingControl(LXCamera hCam)
        {
            // Must run before InitFeature, which uses the numeric boxes created here.
            InitializeComponent();

            _hCam = hCam;
            InitFeature();
            ChangeLanguage();
        }

        private void ChangeLanguage()
        {
            lblROIINdex.Text = CommonResource.Resource.GetString("ROIIndex");
            lblHeight.Text = CommonResource.Resource.GetString("Height");
            lblWidth.Text = CommonResource.Resource.GetString("Width");
            btnFullResolution.Text = CommonResource.Resource.GetString("FullResolution");
        }


        void InitFeature()
        {
            if (_hCam == null)
            {
                return;
            }
            InitControl("Width", numWidth);
            InitControl("Height", numHeight);
            InitControl("OffsetX", numOffX);
            InitControl("OffsetY", numOffY);
            InitParams();

            Common.GetIntFeatureValue(_hCam, "SensorWidth", ref _fullWidth);
            Common.GetIntFeatureValue(_hCam, "SensorHeight", ref _fullHeight);
            // Seeds the height baseline from the value just loaded.
            LastHeightPara = numHeight.Value;
        }

        private void InitParams()
        {
            if (_hCam == null)
            {
                return;
            }

            Common.UpdateControlValue(numWidth);
            Common.UpdateControlValue(numHeight);
            Common.UpdateControlValue(numOffX);
            Common.UpdateControlValue(numOffY);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                // Re-reads the four values each time the panel is shown, so the boxes match the
                // camera's current state.
                InitParams();
            }
        }

        void InitControl(string featureName, NumericUpDown numControl)
        {
            Common.InitControl(_hCam, featureName, numControl, false);
            numControl.ValueChanged += ROIParams_ValueChanged;
        }

        void ROIParams_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numControl = sender as NumericUpDown;

            if(numControl==numWidth || numControl == numOffX)
            {
                // Rounds width and X offset down to a multiple of 16; for example, 1000 becomes 62
                // * 16 = 992. Assigning a changed Value raises this handler again, and that nested
                // pass finds the value already aligned.
                numControl.Value = (Convert.ToInt32(numControl.Value) / 16) * 16;
            }
            LXFeature feature = numControl.Tag as LXFeature;
            if (feature != null)
            {
                LX_CAMERA_STATUS status = feature.Parameter.SetParameterValue(numControl.Value);

                // INVALID_PARAMETER is handled like success so that the box is resynced from the
                // camera instead of keeping the rejected value.
                if (status == LX_CAMERA_STATUS.SUCCESS || status == LX_CAMERA_STATUS.INVALID_PARAMETER)
                {
                    if ((status == LX_CAMERA_STATUS.INVALID_PARAMETER) && numControl == numHeight)
                    {
                        MessageBox.Show("INVALID  PARAMETER!");
                        // Raises this handler again, which writes the previous height back.
                        numControl.Value = LastHeightPara;
                    }
                    Common.UpdateControlValue(numControl);

                    //更新另一个参数
                    if (numControl == numOffX)
                    {
                        // After an offset change, the paired size is re-read from the camera.
                        Common.UpdateControlValue(numWidth);
                    }
                    else if (numControl == numOffY)
                    {
                        Common.UpdateControlValue(numHeight);
                    }
                    
                    // Passes the rectangle as shown in the boxes, in x, y, width, height order.
                    LXCalibHelper.Instance.SetPeakROI((int)numOffX.Value, (int)numOffY.Value, (int)numWidth.Value, (int)numHeight.Value);
                }
                else
                {
                    LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("SetFeatureValue"), feature.DisplayName, status.ToString()), LogLevel.Error);
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("BindedAnEmptyFeature"), numControl.Name), LogLevel.Error);
            }

            // Runs on every path, including failed writes.
            LastHeightPara = numHeight.Value;
        }

        private void btnFullResolution_Click(object sender, EventArgs e)
        {
            // Each assignment raises ROIParams_ValueChanged, so the camera receives the offsets
            // first and then the sizes.
            numOffX.Value = 0;
            numOffY.Value = 0;
            numWidth.Value = _fullWidth;
            numHeight.Value = _fullHeight;
            LXCalibHelper.Instance.SetPeakROI((int)numOffX.Value, (int)numOffY.Value, (int)numWidth.Value, (int)numHeight.Value);           
        }

        private void ROISettingControl_Leave(object sender, EventArgs e)
        {
            NumericUpDown numControl = sender as NumericUpDown;
            // Leave is hooked only to numeric boxes; rewriting Text makes the box show the
            // committed Value instead of any unparsed typed text.
            numControl.Text = numControl.Value.ToString();
        }

        public void OnPropertyRemoved()
        {
            // After this, edits in the boxes no longer reach the camera.
            numWidth.ValueChanged -= ROIParams_ValueChanged;
            numHeight.ValueChanged -= ROIParams_ValueChanged;
            numOffX.ValueChanged -= ROIParams_ValueChanged;
            numOffY.ValueChanged -= ROIParams_ValueChanged;
            _hCam = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The 16 step on numOffX and numWidth matches the rounding in ROIParams_ValueChanged.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ROISettingControl));
            lblXOff = new MetroLabel();
            lblWidth = new MetroLabel();
            lblYOff = new MetroLabel();
            lblHeight = new MetroLabel();
            numOffX = new NumericUpDown();
            numWidth = new NumericUpDown();
            numOffY = new NumericUpDown();
            numHeight = new NumericUpDown();
            lblROIINdex = new MetroLabel();
            numROIIndex = new NumericUpDown();
            btnFullResolution = new MetroButton();
            ((ISupportInitialize)numOffX).BeginInit();
            ((ISupportInitialize)numWidth).BeginInit();
            ((ISupportInitialize)numOffY).BeginInit();
            ((ISupportInitialize)numHeight).BeginInit();
            ((ISupportInitialize)numROIIndex).BeginInit();
            SuspendLayout();
            // 
            // lblXOff
            // 
            resources.ApplyResources(lblXOff, "lblXOff");
            lblXOff.Name = "lblXOff";
            lblXOff.Style = MetroColorStyle.Green;
            // 
            // lblWidth
            // 
            resources.ApplyResources(lblWidth, "lblWidth");
            lblWidth.Name = "lblWidth";
            lblWidth.Style = MetroColorStyle.Green;
            // 
            // lblYOff
            // 
            resources.ApplyResources(lblYOff, "lblYOff");
            lblYOff.Name = "lblYOff";
            lblYOff.Style = MetroColorStyle.Green;
            // 
            // lblHeight
            // 
            resources.ApplyResources(lblHeight, "lblHeight");
            lblHeight.Name = "lblHeight";
            lblHeight.Style = MetroColorStyle.Green;
            // 
            // numOffX
            // 
            resources.ApplyResources(numOffX, "numOffX");
            numOffX.BorderStyle = BorderStyle.FixedSingle;
            numOffX.Increment = new decimal(new int[] { 16, 0, 0, 0 });
            numOffX.Name = "numOffX";
            numOffX.Leave += ROISettingControl_Leave;
            // 
            // numWidth
            // 
            resources.ApplyResources(numWidth, "numWidth");
            numWidth.BorderStyle = BorderStyle.FixedSingle;
            numWidth.Increment = new decimal(new int[] { 16, 0, 0, 0 });
            numWidth.Name = "numWidth";
            numWidth.Leave += ROISettingControl_Leave;
            // 
            // numOffY
            // 
            resources.ApplyResources(numOffY, "numOffY");
            numOffY.BorderStyle = BorderStyle.FixedSingle;
            numOffY.Name = "numOffY";
            numOffY.Leave += ROISettingControl_Leave;
            // 
            // numHeight
            // 
            resources.ApplyResources(numHeight, "numHeight");
            numHeight.BorderStyle = BorderStyle.FixedSingle;
            numHeight.Name = "numHeight";
            numHeight.Leave += ROISettingControl_Leave;
            // 
            // lblROIINdex
            // 
            resources.ApplyResources(lblROIINdex, "lblROIINdex");
            lblROIINdex.Name = "lblROIINdex";
            lblROIINdex.Style = MetroColorStyle.Green;
            // 
            // numROIIndex
            // 
            resources.ApplyResources(numROIIndex, "numROIIndex");
            numROIIndex.BorderStyle = BorderStyle.FixedSingle;
            numROIIndex.Name = "numROIIndex";
            numROIIndex.Leave += ROISettingControl_Leave;
            // 
            // btnFullResolution
            // 
            resources.ApplyResources(btnFullResolution, "btnFullResolution");
            btnFullResolution.Name = "btnFullResolution";
            btnFullResolution.Style = MetroColorStyle.Green;
            btnFullResolution.UseSelectable = true;
            btnFullResolution.Click += btnFullResolution_Click;
            // 
            // ROISettingControl
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(btnFullResolution);
            Controls.Add(numROIIndex);
            Controls.Add(lblROIINdex);
            Controls.Add(numHeight);
            Controls.Add(numOffY);
            Controls.Add(numWidth);
            Controls.Add(numOffX);
            Controls.Add(lblHeight);
            Controls.Add(lblYOff);
            Controls.Add(lblWidth);
            Controls.Add(lblXOff);
            Name = "ROISettingControl";
            ((ISupportInitialize)numOffX).EndInit();
            ((ISupportInitialize)numWidth).EndInit();
            ((ISupportInitialize)numOffY).EndInit();
            ((ISupportInitialize)numHeight).EndInit();
            ((ISupportInitialize)numROIIndex).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
