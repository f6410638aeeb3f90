/*
 * Binds six encoder trigger controls to camera features and keeps the count mode and trigger mode
 * selections consistent with each other. The constructor stores the camera, binds each control to
 * a named feature and its change handlers, then sets localized label text. Each time the control
 * becomes visible, every bound control is refreshed from the camera. Once OnPropertyRemoved clears
 * the camera, binding and refreshing both return without doing anything.
 */
using Zennenex.LX.Core;
using System;
using System.Windows.Forms;
using Zennenex.LX.View.Utility;

namespace Zennenex.LX.Plugin.Settings {
    public partial class EncoderTriggerSettingControl : MetroFramework.Controls.MetroUserControl, IPropertyRemoved {
        #region Field
        /// <summary>
        /// Null when the constructor receives null or after OnPropertyRemoved; InitFeature and
        /// InitParams check it first.
        /// </summary>
        private LXCamera _hCam = null;
        #endregion

        #region Constructors
        public EncoderTriggerSettingControl(LXCamera hCam) {
            InitializeComponent();
            _hCam = hCam;
            // Must run after InitializeComponent, because it binds and hooks controls that
            // InitializeComponent creates.
            InitFeature();
            ChangeLanguage();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Only four labels are localized; the two filter labels keep their designer text.
        /// </summary>
        private void ChangeLanguage()
        {
            lblCountMode.Text = CommonResource.Resource.GetString("CountMode");
            lblDivider.Text = CommonResource.Resource.GetString("TriggerDivider");
            lblIgnore.Text = CommonResource.Resource.GetString("TriggerIgnore");
            lblTriggerMode.Text = CommonResource.Resource.GetString("TriggerMode");
        }

        private void InitFeature() {
            if (_hCam == null) { return; }
            Zennenex.LX.View.Utility.Common.InitControl(_hCam, "EncoderCNTMode", cmbCountMode, true);
            Zennenex.LX.View.Utility.Common.InitControl(_hCam, "EncoderDisMode", cmbTriggerMode, true);
            Zennenex.LX.View.Utility.Common.InitControl(_hCam, "EncoderIgnore", numIgnore, true);
            Zennenex.LX.View.Utility.Common.InitControl(_hCam, "EncoderDiv", numDivider, true);
            Zennenex.LX.View.Utility.Common.InitControl(_hCam, "EncoderFilterA", numAEFilter, true);
            Zennenex.LX.View.Utility.Common.InitControl(_hCam, "EncoderFilterB", numBEFilter, true);
            // Handlers are attached only after binding, so selections made during InitControl do
            // not run the mode-sync logic.
            cmbCountMode.SelectedIndexChanged += CmbCountMode_SelectedIndexChanged;
            cmbTriggerMode.SelectedIndexChanged += CmbTriggerMode_SelectedIndexChanged;
            // Only the divider, ignore and two combo boxes get this handler; the filter inputs do
            // not.
            numDivider.MouseWheel += NumMouseWheel;
            numIgnore.MouseWheel += NumMouseWheel;
            cmbCountMode.MouseWheel += NumMouseWheel;
            cmbTriggerMode.MouseWheel += NumMouseWheel;
        }

        /// <summary>
        /// Marking the wheel event handled keeps scrolling over a hooked control from changing its
        /// value.
        /// </summary>
        private void NumMouseWheel(object sender, MouseEventArgs e) {
            HandledMouseEventArgs handledArgs = e as HandledMouseEventArgs;
            if (handledArgs != null) {
                handledArgs.Handled = true;
            }
        }

        private void InitParams() {
            if (_hCam == null) { return; }
            Zennenex.LX.View.Utility.Common.UpdateControlValue(cmbCountMode);
            Zennenex.LX.View.Utility.Common.UpdateControlValue(cmbTriggerMode);
            Zennenex.LX.View.Utility.Common.UpdateControlValue(numIgnore);
            Zennenex.LX.View.Utility.Common.UpdateControlValue(numDivider);
            Zennenex.LX.View.Utility.Common.UpdateControlValue(numAEFilter);
            Zennenex.LX.View.Utility.Common.UpdateControlValue(numBEFilter);
        }

        /// <summary>
        /// Runs on every show, so the controls reflect current camera values rather than those read
        /// at construction.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e) {
            base.OnVisibleChanged(e);
            if (this.Visible) {
                InitParams();
            }
        }

        /// <summary>
        /// Count mode 0 forces trigger mode 0; otherwise trigger mode 0 is bumped to 1. Setting
        /// SelectedIndex raises this event again, but the second pass finds the target index
        /// already set and stops.
        /// </summary>
        private void CmbTriggerMode_SelectedIndexChanged(object sender, EventArgs e) {
            toolTip.SetToolTip(cmbTriggerMode, cmbTriggerMode.SelectedItem.ToString());
            if (cmbCountMode.SelectedIndex == 0) {
                cmbTriggerMode.SelectedIndex = 0;
                return;
            }
            if (cmbTriggerMode.SelectedIndex == 0) {
                cmbTriggerMode.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Applies the same rule from the count side, e.g. choosing count mode 0 resets trigger
        /// mode to 0.
        /// </summary>
        private void CmbCountMode_SelectedIndexChanged(object sender, EventArgs e) {
            toolTip.SetToolTip(cmbCountMode, cmbCountMode.SelectedItem.ToString());
            if (cmbCountMode.SelectedIndex == 0) {
                cmbTriggerMode.SelectedIndex = 0;
                return;
            }
            if (cmbTriggerMode.SelectedIndex == 0) {
                cmbTriggerMode.SelectedIndex = 1;
            }
        }
        #endregion

        #region IPropertyRemoved 멤버
        public void OnPropertyRemoved() {
            _hCam = null;
        }
        #endregion
    }
}
