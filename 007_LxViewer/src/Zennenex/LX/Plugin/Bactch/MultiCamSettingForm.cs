/*
 * Sets up several laser sensors from one dialog: it copies a fixed list of settings from a master
 * camera to the others, measures and stores a tilt correction for two chosen cameras, and measures
 * an X pixel shift between them. Both combo boxes list the camera list's entries in the same
 * order, so a selected index is used directly as an index into that list, and each pair action
 * first requires two distinct selections. X alignment only changes the ProfileOffsetPixel held in
 * each camera's CalibInstance; Apply writes those values to the camera feature, Reset zeroes both,
 * and Save then issues a user-set save on every camera in the list. Angle correction writes its
 * feature values to the camera as soon as a measurement succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Zennenex.LX.Core;
using Zennenex.LX.View.Utility;

namespace Zennenex.LX.Plugin.Bactch
{
    public partial class MultiCamSettingForm : MetroForm
    {
        /// <summary>
        /// Source of the values copied by the sync button; the alignment actions never use it and
        /// work only on the list below.
        /// </summary>
        LXCamera _masterCam;
        /// <summary>
        /// Cameras shown in both combo boxes at matching positions, so box indexes address this
        /// list directly; the master may also be an entry, which the sync loop skips by reference.
        /// </summary>
        List<LXCamera> _slaveCams;

        /// <summary>
        /// Names copied in this order by the sync button. If the master cannot report one of them,
        /// or its value is null, the whole sync stops at that name, so later names are not copied
        /// and no completion message appears.
        /// </summary>
        public readonly String[] SyncParameterNames = new string[] { "Width", "Height", "OffsetX", "OffsetY",
            "SensorGain", "PreProcessEnable", "ResampleEnable", "InvalidPointProcessEnable", "InvalidPointCount",
            "MedianEnable", "MedianWindowWidth", "MedianWindowHeight", "MeanEnable", "MeanWindowWidth", "MeanWindowHeight",
            "SmoothEnable", "SmoothLevel", "GammaFilterEnable", "CameraMode", "PixelFormat", "ProfilesPerFrame","PeakMode",
            "NoiseThreshold", "GammaCoefficient",
            "ExposureTime1","SequencerMode", "SequencerDelay", "SequencerWidth", "SequencerNum","SpeedLevel",
            "LaserOn", "LightMode","LightBrightness",
            "TriggerModeSelector", "InternalTriggerCycle","InternalTriggerNum","TriggerCycle", 
            "TriggerMode", "TriggerNum", "TriggerDelay", "TriggerWidth",
            "EncoderIgnore", "EncoderCNTMode", "EncoderDisMode", "EncoderDiv" };

        public MultiCamSettingForm(LXCamera masterCam, List<LXCamera> slaveCams)
        {
            this.InitializeComponent();
            LXStyleManager.Instance.SetFormStyle(this, true);

            _masterCam = masterCam;
            _slaveCams = slaveCams;
            foreach(var c in slaveCams)
            {
                var info = String.Format("{0}, {1}", c.CameraParam.Serial, c.CameraParam.Userdef_name);
                this.cmbBaseCam.Items.Add(info);
                this.cmbCorrecCam.Items.Add(info);
            }
            // The base box defaults to the first camera and the correction box to the second, so
            // with two or more cameras a valid pair exists without user input; with a single
            // camera the correction box stays at -1 and every pair action refuses to run.
            if(this.cmbBaseCam.Items.Count > 0)
            {
                this.cmbBaseCam.SelectedIndex = 0;
            }
            if(this.cmbCorrecCam.Items.Count > 1)
            {
                this.cmbCorrecCam.SelectedIndex = 1;
            }
        }

        private void btnSyncParams_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("将当前相机设置参数同步至其他相机？", "", MessageBoxButtons.YesNo,MessageBoxIcon.Question) != DialogResult.Yes) { return; }
            if(_masterCam != null && _slaveCams  != null && _slaveCams.Count > 0)
            {
                foreach (var n in SyncParameterNames)
                {
                    LXFeature fea;
                    if (_masterCam.GetFeatureInfo(n, out fea) != LX_CAMERA_STATUS.SUCCESS)
                    {
                        LogManager.Instance.Log($"获取当前相机特性:{n},失败！", LogLevel.Information);
                        return;
                    }
                    object val = fea.Parameter.GetParameterValue();
                    // Enumerator features are copied by their selected index instead of the value
                    // GetParameterValue returns, and that index is what each slave's
                    // SetParameterValue receives.
                    if (fea.Parameter.Type == LX_FEATURE_TYPE.LX_FEATURE_ENUMERATOR)
                    {
                        val = fea.Parameter.SelectedIndex;
                    }
                    if (val == null)
                    {
                        LogManager.Instance.Log($"当前相机特性:{n} 值为空！", LogLevel.Information);
                        return;
                    }
                    foreach (var slave in _slaveCams)
                    {
                        // A failure on one slave, whether a failed lookup, a refused set or an
                        // exception, is only logged, and the loop goes on to the next slave and
                        // then the next name.
                        try
                        {
                            if (slave == _masterCam) { continue; }
                            LXFeature slfea;
                            if (slave.GetFeatureInfo(n, out slfea) != LX_CAMERA_STATUS.SUCCESS)
                            {
                                LogManager.Instance.Log($"获取从相机特性:{n},失败！", LogLevel.Information);
                                continue;
                            }
                            if(slfea.Parameter.SetParameterValue(val) != LX_CAMERA_STATUS.SUCCESS)
                            {
                                LogManager.Instance.Log($"设置从相机特性:{n},失败！", LogLevel.Information);
                            }
                        }
                        catch(Exception ex)
                        {
                            LogManager.Instance.Log($"设置特性{n}失败，值为{val}，失败原因{ex.Message + ex.InnerException}", LogLevel.Information);
                        }
                    }
                }
                MessageBox.Show("参数同步完成！", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmbBaseCam_Validating(object sender, CancelEventArgs e)
        {
           
        }

        private void cmbCorrecCam_Validating(object sender, CancelEventArgs e)
        {
            // Leaving the correction box on the base box's entry cancels the focus change and
            // clears the selection to -1, which the pair actions treat as no selection.
            if(this.cmbCorrecCam.SelectedIndex == this.cmbBaseCam.SelectedIndex)
            {
                e.Cancel = true;
                MessageBox.Show("对齐激光不能与基准激光相同！", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.cmbCorrecCam.SelectedIndex = -1;
            }
        }

        private void btnAngleCorrect_Click(object sender, EventArgs e)
        {
            if (this.cmbBaseCam.SelectedIndex != -1 && this.cmbCorrecCam.SelectedIndex != -1 &&
                this.cmbBaseCam.SelectedIndex!=this.cmbCorrecCam.SelectedIndex)
            {
                var baseCam = _slaveCams[this.cmbBaseCam.SelectedIndex];
                var corrCam = _slaveCams[this.cmbCorrecCam.SelectedIndex];
                ImageDataSet baseSignal;
                LX_CAMERA_STATUS status = baseCam.SnapImage(out baseSignal);

                if (status != LX_CAMERA_STATUS.SUCCESS)
                {
                    LogManager.Instance.Log("基准激光采集数据失败，" + status.ToString(), LogLevel.Error);
                    return;
                }
                // Each camera gives two frames: the first is used to measure the correction, the
                // second is kept to check it once the new values are set.
                ImageDataSet baseValidate;
                 status = baseCam.SnapImage(out baseValidate);
                ImageDataSet corrSignal;
                status = corrCam.SnapImage(out corrSignal);
                if (status != LX_CAMERA_STATUS.SUCCESS)
                {
                    LogManager.Instance.Log("对齐激光采集数据失败，" + status.ToString(), LogLevel.Error);
                    return;
                }
                ImageDataSet corrValidate;
                corrCam.SnapImage(out corrValidate);
                // Each camera is corrected against its own profiles only; the two cameras are not
                // compared, so the pair just picks which cameras are processed, base first.
                AngleCorrectAndValidate(baseCam, baseSignal, baseValidate);
                AngleCorrectAndValidate(corrCam, corrSignal, corrValidate);
            }
            else
            {
                LogManager.Instance.Log("矫正激光配置不正确，请选择正确的激光进行配对！", LogLevel.Error);
            }
        }

        void AngleCorrectAndValidate(LXCamera cam, ImageDataSet camData,ImageDataSet validateData)
        {
            if (camData.ProfileData == null || validateData.ProfileData==null)
            {
                LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("DataIsEmpty"), LX_CAMERA_DATA_TYPE.Profile), LogLevel.Error);
                return;
            }
            // The lock is taken on the measured frame's profile object, which other code holding
            // the same object can also lock on.
            lock (camData.ProfileData)
            {
                // Correction is off during the first measurement and turned back on only after it
                // succeeds, so a failed measurement leaves the camera with correction disabled;
                // the second DoAngleCorrection call runs with EnableCorrection true and the new
                // angle and offset set, and its logged values show what remains.
                cam.CalibInstance.EnableCorrection = false;
                double angle, offset;
                var res = cam.CalibInstance.DoAngleCorrection(camData.ProfileData.ImageSourceData, out angle, out offset);
                if (res)
                {
                    LogManager.Instance.Log($"角度 : {angle.ToString("F6")}，偏移 {offset.ToString("F6")}", LogLevel.Information);
                    // Each result goes both to the camera feature, narrowed to float, and to
                    // CalibInstance, kept as double.
                    Common.SetFloatFeatureValue(cam, CORRECTIONANGLE, (float) angle);
                    cam.CalibInstance.CorrectionAngle = angle;
                    Common.SetFloatFeatureValue(cam, CORRECTIONOFFSET, (float) offset);
                    cam.CalibInstance.CorrectionOffset = offset;
                    cam.CalibInstance.EnableCorrection = true;
                }
                else
                {
                    LogManager.Instance.Log("角度矫正失败，请检查标定文件！", LogLevel.Error);
                    return;
                }
                if(cam.CalibInstance.DoAngleCorrection(validateData.ProfileData.ImageSourceData, out angle, out offset))
                {
                    LogManager.Instance.Log($"角度矫正后，角度 : {angle.ToString("F6")}, 偏移 : {offset.ToString("F6")}", LogLevel.Information);
                }
                else
                {
                    LogManager.Instance.Log("验证角度矫正失败，请检查标定文件及矫正信息！", LogLevel.Error);
                }
            }
        }

        private void btnXAlign_Click(object sender, EventArgs e)
        {
            if (this.cmbBaseCam.SelectedIndex != -1 && this.cmbCorrecCam.SelectedIndex != -1 &&
                this.cmbBaseCam.SelectedIndex != this.cmbCorrecCam.SelectedIndex)
            {
                if(MessageBox.Show("请确认矫正物放置位置正确", "", MessageBoxButtons.YesNo,MessageBoxIcon.Question) != DialogResult.Yes) { return; }
                var baseCam = _slaveCams[this.cmbBaseCam.SelectedIndex];
                var corrCam = _slaveCams[this.cmbCorrecCam.SelectedIndex];
                ImageDataSet baseSignalData;
                LX_CAMERA_STATUS status = baseCam.SnapImage(out baseSignalData);
                if (status != LX_CAMERA_STATUS.SUCCESS)
                {
                    LogManager.Instance.Log("基准激光采集数据失败，" + status.ToString(), LogLevel.Error);
                    return;
                }
                ImageDataSet corrSignalData;
                status = corrCam.SnapImage(out corrSignalData);
                if (status != LX_CAMERA_STATUS.SUCCESS)
                {
                    LogManager.Instance.Log("对齐激光采集数据失败，" + status.ToString(), LogLevel.Error);
                    return;
                }

                if (baseSignalData.ProfileData == null || corrSignalData.ProfileData == null)
                {
                    LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("DataIsEmpty"), LX_CAMERA_DATA_TYPE.Profile), LogLevel.Error);
                    return;
                }

                // Both offsets are zeroed before measuring so CalcXAlign sees the unshifted
                // profiles. An abort further down leaves them at zero in CalibInstance, while the
                // camera feature keeps its old value until Apply or Reset writes it.
                corrCam.CalibInstance.ProfileOffsetPixel = 0;
                baseCam.CalibInstance.ProfileOffsetPixel = 0;
                int offsetPixel;
                var res = CalcXAlign(baseCam, baseSignalData.ProfileData.ImageSourceData, corrCam, corrSignalData.ProfileData.ImageSourceData, out offsetPixel);
                if (res)
                {
                    // numOffX ranges 0 to 200 in steps of 10 with a default of 100; with that
                    // default a measured shift of 12 is applied, while -150 is refused and nothing
                    // is changed beyond the zeroing above.
                    var threshold = (int)this.numOffX.Value;
                    if (Math.Abs(offsetPixel) > threshold)
                    {
                        MessageBox.Show("X方向偏移超出设定阈值，请手动调整激光！", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        LogManager.Instance.Log("X方向偏移超出设定阈值，请手动调整激光！", LogLevel.Error);
                        return;
                    }
                    // Only the correction camera takes the offset; the base stays at 0. The check
                    // recomputes on the same two frames rather than new snaps, so it tests how
                    // CalcXAlign responds to the new ProfileOffsetPixel; a residual of at most 10
                    // pixels counts as success, and the offset stays set even when the check
                    // fails.
                    corrCam.CalibInstance.ProfileOffsetPixel = offsetPixel;
                    res = CalcXAlign(baseCam, baseSignalData.ProfileData.ImageSourceData, corrCam, corrSignalData.ProfileData.ImageSourceData, out offsetPixel);
                    if (res == false)
                    {
                        LogManager.Instance.Log("验证 X 方向对齐失败", LogLevel.Error);
                        return;
                    }
                    if (Math.Abs(offsetPixel) <= 10)
                    {
                        LogManager.Instance.Log("X 方向对齐成功", LogLevel.Information);
                    }
                    else
                    {
                        LogManager.Instance.Log("X 方向对齐失败！", LogLevel.Error);
                    }
                }
                else
                {
                    LogManager.Instance.Log("X 方向对齐失败", LogLevel.Error);
                }
            }
            else
            {
                LogManager.Instance.Log("矫正激光配置不正确，请选择正确的激光进行配对！", LogLevel.Error);
            }
        }

        private bool CalcXAlign(LXCamera baseCam,byte[] baseProSrcData,LXCamera corCam,byte[] corProSrcData, out int offsetPixel)
        {
            // -1 is returned with false; callers must check the result rather than the value.
            offsetPixel = -1;
            LogManager.Instance.Log("基准激光偏移量" + baseCam.CalibInstance.ProfileOffsetPixel.ToString() + "参考激光偏移量" + corCam.CalibInstance.ProfileOffsetPixel.ToString(), LogLevel.Debug);
            double[] baseCoords, corCoords;
            // A failed coordinate conversion is logged here, but a failed jump search returns
            // false with nothing logged, and the caller logs its own message.
            if (baseCam.CalibInstance.CoordGetZValues(baseProSrcData, out baseCoords, false,false) &&
                corCam.CalibInstance.CoordGetZValues(corProSrcData, out corCoords, false, false))
            {
                int index1, index2;
                if (GetJumpPointIndx(baseCoords, out index1) && GetJumpPointIndx(corCoords, out index2))
                {
                    // Equals index1 minus index2 counted from the far end of the profile, so one
                    // profile is read mirrored against the other. Example: 2048 points, base jump
                    // at 1000, correction jump at 1060 gives 1000 + 1060 - 2048 = 12. The base
                    // length is used for both, so both profiles need the same length.
                    offsetPixel = index1 + index2 - baseCoords.Length;
                    LogManager.Instance.Log("基准跳变点" + index1.ToString() + ", 参考跳变点" + index2.ToString() + ", X方向偏移量像素为" + offsetPixel.ToString(), LogLevel.Debug);
                    return true;
                }
            }
            else
            {
                LogManager.Instance.Log("标定转换对齐激光数据失败", LogLevel.Error);
            }
            return false;
        }

        private void SavePointCloud(double[] profiles,string fileName)
        {
            using (StreamWriter sw = new StreamWriter(fileName))
            {
                for (int i = 0; i < profiles.Length; i++)
                {
                    sw.WriteLine(profiles[i].ToString()+",");
                }
            }
        }

        private bool GetJumpPointIndx(double[] profiles, out int index)
        {
            // Values at or below -9990 count as invalid points. If the first ten are all invalid
            // the edge is searched forward from index 10; otherwise, even with one valid point
            // among them, it is searched backward from the end.
            index = -1;
            int counter = 0;
            // The profile needs at least ten points, because the first ten are read without a
            // length check.
            for (int i = 0; i < 10; i++)
            {
                if (profiles[i] <= -9990)
                {
                    counter++;
                }    
            }
            // 从起点计算
            if (counter == 10)
            {
                counter = 0;
                LogManager.Instance.Log("无效点从轮廓起点开始！", LogLevel.Information);
                for (int i = 10; i < profiles.Length; i++)
                {
                    if (profiles[i] > -9990)
                    {
                        // The counter is not reset by invalid points, so the eleventh valid point
                        // seen ends the search, not eleven in a row. Example: valid points from
                        // 100 onward; at i = 110 the counter is 10 before the increment and 11
                        // after, so index = 99, the last invalid point before the run.
                        if (counter++ >= 10)
                        {
                            index = i - counter;
                            return true;
                        }
                    }
                } 
            }
            // 从末尾开始计算
            else
            {
                LogManager.Instance.Log("无效点从轮廓末尾开始！", LogLevel.Information);
                counter = 0;
                for (int i = profiles.Length - 1;i >= 0;i--)
                {
                    if (profiles[i] > -9990)
                    {
                        if (counter++ >= 10)
                        {
                            // Mirror of the forward case: if points up to 1900 are valid, at i =
                            // 1890 the counter becomes 11 and index = 1901, the first invalid
                            // point after the run.
                            index = i + counter;
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        private void btnApplyCorrect_Click(object sender, EventArgs e)
        {
            if (this.cmbBaseCam.SelectedIndex != -1 && this.cmbCorrecCam.SelectedIndex != -1 &&
               this.cmbBaseCam.SelectedIndex != this.cmbCorrecCam.SelectedIndex)
            {
                var baseCam = _slaveCams[this.cmbBaseCam.SelectedIndex];
                var corrCam = _slaveCams[this.cmbCorrecCam.SelectedIndex];
                // Copies the values held in CalibInstance, normally left there by X alignment,
                // into the camera feature; Save must follow for them to be stored in the camera's
                // user set.
                Common.SetIntFeatureValue(baseCam, PROFILEOFFSETPIXEL, baseCam.CalibInstance.ProfileOffsetPixel);
                Common.SetIntFeatureValue(corrCam,PROFILEOFFSETPIXEL, corrCam.CalibInstance.ProfileOffsetPixel);
            }
        }
        /// <summary>
        /// Argument sent with the UserSetSave command.
        /// </summary>
        private const int SaveUserset = 11;
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saves on every sensor in the list, not just the selected pair. Null entries are
            // logged and skipped; a refused save is logged and the completion message is not shown.
            bool saved = true;
            foreach (var c in this._slaveCams)
            {
                if (c == null)
                {
                    LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                }
                else
                {
                    var status = c.SetCommand("UserSetSave", SaveUserset);
                    if (status != LX_CAMERA_STATUS.SUCCESS)
                    {
                        LogManager.Instance.Log("参数保存失败，" + status.ToString(), LogLevel.Error);
                        saved = false;
                    }
                }
            }
            if (saved)
            {
                MessageBox.Show("参数保存完成！", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            if (this.cmbBaseCam.SelectedIndex != -1 && this.cmbCorrecCam.SelectedIndex != -1 &&
               this.cmbBaseCam.SelectedIndex != this.cmbCorrecCam.SelectedIndex)
            {
                var baseCam = _slaveCams[this.cmbBaseCam.SelectedIndex];
                var corrCam = _slaveCams[this.cmbCorrecCam.SelectedIndex];
                // CalibInstance and the camera feature are both zeroed, so unlike an aborted
                // alignment the camera and memory agree afterwards.
                baseCam.CalibInstance.ProfileOffsetPixel = 0;
                corrCam.CalibInstance.ProfileOffsetPixel = 0;
                Common.SetIntFeatureValue(baseCam, PROFILEOFFSETPIXEL, baseCam.CalibInstance.ProfileOffsetPixel);
                Common.SetIntFeatureValue(corrCam, PROFILEOFFSETPIXEL, corrCam.CalibInstance.ProfileOffsetPixel);
            }
        }
        private const String ANGLECORRECTIONENABLE = "AngleCorrectionEnable";
        /// <summary>
        /// Feature names passed to the Common helpers when angle and offset values are written to a
        /// camera.
        /// </summary>
        private const String CORRECTIONANGLE = "CorrectionAngle";
        private const String CORRECTIONOFFSET = "CorrectionOffset";
        private const String PROFILEOFFSETPIXEL = "ProfileOffsetPixel";
    }
}
