/*
 * Binds WinForms check boxes, numeric up-downs and combo boxes to camera features and keeps both
 * sides in step. Each InitControl variant looks up a feature on an LXCamera, stores it in the
 * control's Tag, and copies the feature's range and current value into the control. Only after
 * that does it subscribe a change handler, so filling the control does not write back to the
 * camera. The handlers write the control's new value through the feature stored in Tag; when the
 * camera answers with a nonzero status, they log it and reload the control from the feature.
 * Messages come from the shared Resource manager, which GetLanguage swaps, and the Get/Set feature
 * helpers read and write single values by feature name.
 */
using MetroFramework;
using System;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using Zennenex.LX.Core;

namespace Zennenex.LX.View.Utility
{
    public class Common
    {
        /// <summary>
        /// Public wrapper over the public field LastIntTrirCycle; both read and write the same
        /// value. It holds the numCycle control's value after its last write attempt, and it is the
        /// value restored when the camera rejects a cycle with status 0x8002.
        /// </summary>
        static public decimal LastInternalTriggerCycle
        {
            get { return LastIntTrirCycle; }
            set { LastIntTrirCycle = value; }
        }
       
        static public decimal LastIntTrirCycle = 0;

        /// <summary>
        /// Reads Width, Height, OffsetX and OffsetY in that order, and the &amp;&amp; chain stops
        /// at the first failed read. The rectangle is filled only when all four reads succeed, so
        /// any failure returns an empty Rectangle (0,0,0,0) and the initial local values never
        /// reach the result. Each UInt64 is cast to int.
        /// </summary>
        public static System.Drawing.Rectangle GetCameraROI(LXCamera hCam)
        {
            Rectangle roi = new Rectangle();
            UInt64 width = 2048, height = 1200, offsetx = 2048, offsety = 1200;

            if (GetIntFeatureValue(hCam, "Width", ref width) && GetIntFeatureValue(hCam, "Height", ref height) && GetIntFeatureValue(hCam, "OffsetX", ref offsetx) && GetIntFeatureValue(hCam, "OffsetY", ref offsety))
            {
                roi.Width = (int)width;
                roi.Height = (int)height;
                roi.X = (int)offsetx;
                roi.Y = (int)offsety;
            }
            return roi;
        }
        #region init static fields
        static public ResourceManager Resource
        {
            get { return _resource; }
            set { _resource = value; }
        }

        /// <summary>
        /// The default message source is the ResourceCH set from the executing assembly, so
        /// messages resolve even before GetLanguage is called.
        /// </summary>
        static private ResourceManager _resource = new ResourceManager("ZENNENEX.LX.View.Properties.ResourceCH", Assembly.GetExecutingAssembly());

        /// <summary>
        /// Only the exact, case-sensitive strings "English" and "Chinese" replace Resource; any
        /// other string, including null, leaves the current manager in place. Exceptions raised
        /// while building the manager are logged, not thrown.
        /// </summary>
        static public void GetLanguage(string language)
        {
            try
            {
                if ("English" == language)
                {
                    Resource = new ResourceManager("ZENNENEX.LX.View.Properties.ResourceEN", Assembly.GetExecutingAssembly());
                }
                else if ("Chinese" == language)
                {
                    Resource = new ResourceManager("ZENNENEX.LX.View.Properties.ResourceCH", Assembly.GetExecutingAssembly());
                }
            }
            catch (Exception ex)
            {
                LogManager.Instance.Log(ex.ToString(), LogLevel.Error);
            }
        }
        #endregion

        #region get feature value 
        /// <summary>
        /// Looks the feature up by name and converts Parameter.Value with Convert.ToSingle. value
        /// is written only on success, so after a false return the caller's variable is unchanged.
        /// A null camera and an unknown feature are both logged and return false.
        /// </summary>
        static public bool GetFloatFeatureValue(LXCamera hCam, string featureName, ref float value)
        {
            if (null == hCam)
            {
                LogManager.Instance.Log(Resource.GetString("CantFindCameraInstance"), LogLevel.Error);
                return false;
            }
            var res = hCam.GetFeatureInfo(featureName, out var feature);
            if (LX_CAMERA_STATUS.SUCCESS == res)
            {
                value = Convert.ToSingle(feature.Parameter.Value);
                return true;
            }
            else
            {
                LogManager.Instance.Log(string.Format(Resource.GetString("CantFindFeature"), featureName), LogLevel.Error);
                return false;
            }
        }

        /// <summary>
        /// Saves the current settings into every user set: each index of the selector is selected
        /// in turn and saveCommand is sent as UserSetSave, which saves into the selected set. The first
        /// step the camera refuses is logged and ends the save with false.
        /// </summary>
        static public bool SaveToAllUserSets(LXCamera hCam, LXFeature userSetSelector, int saveCommand)
        {
            for (int i = 0; i < userSetSelector.Parameter.EnumerationCount; i++)
            {
                // If selecting index i fails, status keeps that failure and the save command is
                // skipped, so the single check below reports a failure from either step.
                LX_CAMERA_STATUS status = userSetSelector.Parameter.SetParameterValue(i);
                if (status == LX_CAMERA_STATUS.SUCCESS)
                {
                    status = hCam.SetCommand("UserSetSave", saveCommand);
                }
                if (status != LX_CAMERA_STATUS.SUCCESS)
                {
                    LogManager.Instance.Log("UserSetSave Failed: " + status.ToString(), LogLevel.Error);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true only when the write itself returns SUCCESS. A rejected write returns false
        /// without a log entry, unlike a failed lookup.
        /// </summary>
        static public bool SetFloatFeatureValue(LXCamera hCam, string featureName, float value)
        {
            if (null == hCam)
            {
                LogManager.Instance.Log(Resource.GetString("CantFindCameraInstance"), LogLevel.Error);
                return false;
            }
            var res = hCam.GetFeatureInfo(featureName, out var feature);
            if (LX_CAMERA_STATUS.SUCCESS == res)
            {
                return LX_CAMERA_STATUS.SUCCESS == feature.Parameter.SetParameterValue(value);
            }
            else
            {
                LogManager.Instance.Log(string.Format(Resource.GetString("CantFindFeature"), featureName), LogLevel.Error);
                return false;
            }
        }

        /// <summary>
        /// Same pattern as GetFloatFeatureValue, but converts with Convert.ToUInt64, which throws
        /// rather than returning false if the parameter value is negative or not numeric.
        /// </summary>
        static public bool GetIntFeatureValue(LXCamera hCam, string featureName, ref UInt64 value)
        {
            if (null == hCam)
            {
                LogManager.Instance.Log(Resource.GetString("CantFindCameraInstance"), LogLevel.Error);
                return false;
            }
            var res = hCam.GetFeatureInfo(featureName, out var feature);
            if (LX_CAMERA_STATUS.SUCCESS == res)
            {
                value = Convert.ToUInt64(feature.Parameter.Value);
                return true;
            }
            else
            {
                LogManager.Instance.Log(string.Format(Resource.GetString("CantFindFeature"), featureName), LogLevel.Error);

                return false;
            }
        }

        /// <summary>
        /// Mirrors SetFloatFeatureValue for an int value: true means both the lookup and the write
        /// returned SUCCESS.
        /// </summary>
        static public bool SetIntFeatureValue(LXCamera hCam, string featureName, int value)
        {
            if (null == hCam)
            {
                LogManager.Instance.Log(Resource.GetString("CantFindCameraInstance"), LogLevel.Error);

                return false;
            }
            var res = hCam.GetFeatureInfo(featureName, out var feature);
            if (LX_CAMERA_STATUS.SUCCESS == res)
            {
                return LX_CAMERA_STATUS.SUCCESS == feature.Parameter.SetParameterValue(value);
            }
            else
            {
                LogManager.Instance.Log(string.Format(Resource.GetString("CantFindFeature"), featureName), LogLevel.Error);
                return false;
            }
        }
        #endregion

        #region check box command
        /// <summary>
        /// Refreshes the check box from the camera through GetParameterValue. Setting Checked
        /// raises CheckedChanged when the state changes, so with the handler attached the value
        /// just read is written straight back to the camera.
        /// </summary>
        static public void UpdateControlValue(CheckBox checkBox)
        {
            var feature = checkBox.Tag as LXFeature;
            if (null != feature)
            {
                checkBox.Checked = Convert.ToBoolean(feature.Parameter.GetParameterValue());
            }
            else
            {
                LogManager.Instance.Log(string.Format(Resource.GetString("NumControlBindedAnEmptyFeature"), checkBox.Name), LogLevel.Error);
            }
        }

        /// <summary>
        /// Removes one CheckedChanged subscription. Each InitControl call with commEvent true adds
        /// one, so the calls must pair to stop all writes.
        /// </summary>
        static public void UnInitControl(CheckBox checkBox)
        {
            checkBox.CheckedChanged -= CheckBox_CheckedChanged;
        }

        static public void InitControl(LXCamera hCam, string featureName, CheckBox checkBox, bool commEvent = true)
        {
            if (null == hCam)
            {
                LogManager.Instance.Log(Resource.GetString("CantFindCameraInstance"), LogLevel.Error);
                return;
            }
            var res = hCam.GetFeatureInfo(featureName, out LXFeature feature);
            if (LX_CAMERA_STATUS.SUCCESS == res)
            {
                // Tag is the link every later read and write uses; a failed lookup leaves it
                // unchanged.
                checkBox.Tag = feature;
                checkBox.Checked = Convert.ToBoolean(feature.Parameter.Value);
            }
            else
            {
                LogManager.Instance.Log(string.Format(Resource.GetString("CantFindFeature"), featureName), LogLevel.Error);
            }
            // Subscribing after Checked is set keeps the initial fill from being written to the
            // camera. With commEvent false the box only displays the value until
            // UpdateCheckBoxValue is called.
            if (commEvent)
            {
                checkBox.CheckedChanged += CheckBox_CheckedChanged;
            }
        }

        static public void UpdateCheckBoxValue(CheckBox checkBox)
        {
            var feature = checkBox.Tag as LXFeature;
            if (null != feature)
            {
                // Any nonzero status counts as failure, and the box is then reloaded so it shows
                // the value the camera kept.
                var res = feature.Parameter.SetParameterValue(checkBox.Checked);
                if (0 != res)
                {
                    LogManager.Instance.Log(string.Format(Resource.GetString("SetFeatureValueFailed"), feature.DisplayName, res.ToString()), LogLevel.Error);
                    UpdateControlValue(checkBox);
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(Resource.GetString("CantFindFeature"), checkBox.Name), LogLevel.Error);
            }
        }

        static private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The handler is attached only by InitControl, so sender is one of the bound check
            // boxes.
            UpdateCheckBoxValue(sender as CheckBox);
        }
        #endregion check box command

        #region float command
        /// <summary>
        /// Reads the value as a float and clamps it into the control's range, because
        /// NumericUpDown.Value throws outside Minimum..Maximum. Example: with range 0..100, a
        /// camera value of 120.5 shows 100.
        /// </summary>
        static public void UpdateFloatControlValue(NumericUpDown numControl)
        {
            var feature = numControl.Tag as LXFeature;
            if (null != feature)
            {
                decimal val = (decimal)Convert.ToSingle(feature.Parameter.GetParameterValue());

                if (val < numControl.Minimum)
                {
                    numControl.Value = numControl.Minimum;
                }
                else if (val > numControl.Maximum)
                {
                    numControl.Value = numControl.Maximum;
                }
                else
                {
                    numControl.Value = val;
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(Resource.GetString("NumControlBindedAnEmptyFeature"), numControl.Name), LogLevel.Error);
            }
        }

        /// <summary>
        /// Removes both handlers that InitFloatControl adds. Validating is removed even if
        /// commEvent was false, matching its unconditional subscription.
        /// </summary>
        static public void UnInitFloatControl(NumericUpDown numControl)
        {
            numControl.ValueChanged -= FloatNumControl_ValueChanged;
            numControl.Validating -= NumControl_Validating;
        }

        static public void InitFloatControl(LXCamera hCam, string featureName, NumericUpDown numControl, bool commEvent = true)
        {
            if (null == hCam)
            {
                LogManager.Instance.Log(Resource.GetString("CantFindCameraInstance"), LogLevel.Error);
                return;
            }
            decimal value = 0;
            var res = hCam.GetFeatureInfo(featureName, out LXFeature feature);
            if (LX_CAMERA_STATUS.SUCCESS == res)
            {
                numControl.Tag = feature;
                // Precision sets the shown decimal places. FloatMin and FloatMax pass through
                // float before becoming decimal bounds.
                numControl.DecimalPlaces = (int)feature.Parameter.Precision;
                numControl.Minimum = (decimal)Convert.ToSingle(feature.Parameter.FloatMin);
                numControl.Maximum = (decimal)Convert.ToSingle(feature.Parameter.FloatMax);
                value = (decimal)Convert.ToSingle(feature.Parameter.Value);

                // Out-of-range camera values are replaced by Minimum, not clamped to the nearest
                // bound. Example: range 10..50 with a camera value of 60 shows 10. The camera
                // itself is not written here.
                if (value < numControl.Minimum || value > numControl.Maximum)
                {
                    value = numControl.Minimum;
                }
                numControl.Value = value;
            }
            else
            {
                LogManager.Instance.Log(string.Format(Resource.GetString("CantFindFeature"), featureName), LogLevel.Error);
            }

            // Validating is attached whatever commEvent is, so an emptied text box is refilled
            // even on controls without a write handler.
            if (commEvent)
            {
                numControl.ValueChanged += FloatNumControl_ValueChanged;
            }
            numControl.Validating += NumControl_Validating;
        }

        /// <summary>
        /// Writes the control's decimal Value as is; a nonzero status is logged and the control is
        /// reloaded through UpdateFloatControlValue.
        /// </summary>
        static public void UpdateFloatNumericControlValue(NumericUpDown numControl)
        {
            var feature = numControl.Tag as LXFeature;
            if (null != feature)
            {
                var res = feature.Parameter.SetParameterValue(numControl.Value);
                if (0 != res)
                {
                    LogManager.Instance.Log(string.Format(Resource.GetString("SetFeatureValueFailed"), feature.DisplayName, res.ToString()), LogLevel.Error);
                    UpdateFloatControlValue(numControl);
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(Resource.GetString("BindedAnEmptyFeature"), numControl.Name), LogLevel.Error);
            }
        }

        static private void FloatNumControl_ValueChanged(object sender, EventArgs e)
        {
            UpdateFloatNumericControlValue(sender as NumericUpDown);
        }
        #endregion

        #region Int command
        /// <summary>
        /// Refresh path for integer controls. The value is read through GetParameterValue, parsed
        /// from its string form and clamped into Minimum..Maximum before assignment, and then the
        /// control is repainted.
        /// </summary>
        static public void UpdateControlValue(NumericUpDown numControl)
        {
            var feature = numControl.Tag as LXFeature;
            if (null != feature)
            {
                // The numPeakNoise and default branches parse the value as UInt64, while
                // numUDsetCofficent parses it as a double, so fractional values survive there.
                if ("numPeakNoise" == numControl.Name)
                {
                    UInt64 value = 0;

                    object tmp = feature.Parameter.GetParameterValue();
                    // A null result leaves value at 0, which the clamp below lifts to Minimum when
                    // Minimum is above 0. Unparsable text such as "abc", or a negative number such
                    // as "-3", falls back to Minimum.
                    if (null != tmp && !UInt64.TryParse(tmp.ToString(), out value))
                    {
                        value = (UInt64)numControl.Minimum;
                    }

                    if (value < numControl.Minimum)
                    {
                        numControl.Value = numControl.Minimum;
                    }
                    else if (value > numControl.Maximum)
                    {
                        numControl.Value = numControl.Maximum;
                    }
                    else
                    {
                        numControl.Value = value;
                    }
                }
                else if ("numUDsetCofficent" == numControl.Name)
                {
                    double value = 0;

                    object tmp = feature.Parameter.GetParameterValue();
                    if (null != tmp && !double.TryParse(tmp.ToString(), out value))
                    {
                        // The fallback is Minimum cast through UInt64, which drops any fraction of
                        // Minimum.
                        value = (UInt64)numControl.Minimum;
                    }

                    if (value < (double)numControl.Minimum)
                    {
                        numControl.Value = numControl.Minimum;
                    }
                    else if (value > (double)numControl.Maximum)
                    {
                        numControl.Value = numControl.Maximum;
                    }
                    else
                    {
                        numControl.Value = (decimal)value;
                    }
                }
                else
                {
                    UInt64 value = 0;

                    object tmp = feature.Parameter.GetParameterValue();
                    if (null != tmp && !UInt64.TryParse(tmp.ToString(), out value))
                    {
                        value = (UInt64)numControl.Minimum;
                    }

                    if (value < numControl.Minimum)
                    {
                        numControl.Value = numControl.Minimum;
                    }
                    else if (value > numControl.Maximum)
                    {
                        numControl.Value = numControl.Maximum;
                    }
                    else
                    {
                        numControl.Value = value;
                    }
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(Resource.GetString("NumControlBindedAnEmptyFeature"), numControl.Name), LogLevel.Error);
            }
            // Forces a repaint so the refreshed value shows at once.
            numControl.Invalidate();

        }

        /// <summary>
        /// Integer counterpart of UnInitFloatControl: it removes the ValueChanged handler and the
        /// shared Validating handler.
        /// </summary>
        static public void UnInitIntControl(NumericUpDown numControl)
        {
            numControl.ValueChanged -= NumControl_ValueChanged;
            numControl.Validating -= NumControl_Validating;
        }

        /// <summary>
        /// Converts Min and Max with Convert.ToUInt64, so the feature's bounds must be
        /// non-negative; a negative bound throws instead of being logged. All three branches set
        /// Tag, the bounds and the increment the same way and differ only in how the current value
        /// is read.
        /// </summary>
        static public void InitControl(LXCamera hCam, string featureName, NumericUpDown numControl, bool commEvent = true)
        {
            if (null == hCam)
            {
                LogManager.Instance.Log(Resource.GetString("CantFindCameraInstance"), LogLevel.Error);
                return;
            }
            var res = hCam.GetFeatureInfo(featureName, out LXFeature feature);

            if (LX_CAMERA_STATUS.SUCCESS == res)
            {
                if ("numPeakNoise" == numControl.Name)
                {
                    numControl.Tag = feature;
                    numControl.Minimum = Convert.ToUInt64(feature.Parameter.Min);
                    numControl.Maximum = Convert.ToUInt64(feature.Parameter.Max);
                    // Increment is copied only when Inc is nonzero, so a zero step keeps the
                    // control's existing Increment.
                    if (0 != feature.Parameter.Inc)
                    {
                        numControl.Increment = feature.Parameter.Inc;
                    }

                    UInt64 value = Convert.ToUInt64(feature.Parameter.Value);
                    // Out-of-range values become Minimum. Example: range 1..255 with a camera
                    // value of 300 shows 1.
                    if (value < numControl.Minimum || value > numControl.Maximum)
                    {
                        value = (UInt64)numControl.Minimum;
                    }
                    numControl.Value = value;
                }
                else if ("numUDsetCofficent" == numControl.Name)
                {
                    numControl.Tag = feature;
                    numControl.Minimum = Convert.ToUInt64(feature.Parameter.Min);
                    numControl.Maximum = Convert.ToUInt64(feature.Parameter.Max);
                    if (0 != feature.Parameter.Inc)
                    {
                        numControl.Increment = feature.Parameter.Inc;
                    }

                    // Reads the value as a double, so a setting such as 2.5 is kept, while the
                    // bounds are still whole numbers from ToUInt64.
                    double value = Convert.ToDouble(feature.Parameter.Value);
                    if (value < (double)numControl.Minimum || value > (double)numControl.Maximum)
                    {
                        value = (UInt64)numControl.Minimum;
                    }
                    numControl.Value = (decimal)value;
                }
                else
                {
                    numControl.Tag = feature;
                    numControl.Minimum = Convert.ToUInt64(feature.Parameter.Min);
                    numControl.Maximum = Convert.ToUInt64(feature.Parameter.Max);
                    if (0 != feature.Parameter.Inc)
                    {
                        numControl.Increment = feature.Parameter.Inc;
                    }

                    UInt64 value = Convert.ToUInt64(feature.Parameter.Value);
                    if (value < numControl.Minimum || value > numControl.Maximum)
                    {
                        value = (UInt64)numControl.Minimum;
                    }
                    numControl.Value = value;
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(Resource.GetString("CantFindFeature"), featureName), LogLevel.Error);
            }

            if (commEvent)
            {
                numControl.ValueChanged += NumControl_ValueChanged;
            }
            numControl.Validating += NumControl_Validating;
        }

        /// <summary>
        /// Shared by float and int controls: when the user clears the text, it is reset to the
        /// current Value so the box is not left blank.
        /// </summary>
        static private void NumControl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var ctrl = sender as UpDownBase;
            if (string.Empty == ctrl.Text)
            {
                ctrl.Text = (sender as NumericUpDown).Value.ToString();
            }
        }

        static public void UpdateIntNumericControlValue(NumericUpDown numControl)
        {
            var feature = numControl.Tag as LXFeature;
            if (null != feature)
            {
                // numPeakNoise only writes the value, and reloads the control on failure.
                if ("numPeakNoise" == numControl.Name)
                {
                    var res = feature.Parameter.SetParameterValue(numControl.Value);
                    if (0 != res)
                    {
                        LogManager.Instance.Log(string.Format(Resource.GetString("SetFeatureValueFailed"), feature.DisplayName, res.ToString()), LogLevel.Error);
                        UpdateControlValue(numControl);
                    }
                }
                else if ("numMedianWindowWidth" == numControl.Name)
                {
                    // Window widths strictly between 15 and 31 are pulled down to 15 before
                    // writing: 20 becomes 15, while 15 and 31 pass unchanged. When this assignment
                    // changes Value it raises ValueChanged, so with the handler attached a nested
                    // call writes 15 first.
                    numControl.Value = (15 < numControl.Value && numControl.Value < 31) ? 15 : numControl.Value;

                    var res = feature.Parameter.SetParameterValue(numControl.Value);
                    if (0 != res)
                    {
                        LogManager.Instance.Log(string.Format(Resource.GetString("SetFeatureValueFailed"), feature.DisplayName, res.ToString()), LogLevel.Error);
                        UpdateControlValue(numControl);
                    }
                }
                else
                {
                    var res = feature.Parameter.SetParameterValue(numControl.Value);
                    // A successful write to MemoryValueUpDown is confirmed with a message box;
                    // other controls succeed silently.
                    if ((LX_CAMERA_STATUS.SUCCESS == res) && ( "MemoryValueUpDown" == numControl.Name))
                    {
                        MessageBox.Show("Set  MemoryValueUpDown PRRAMETER  successfully!");                     
                    }

                    if (0 != res)
                    {
                        // Status 0x8002 produces a message box instead of a log entry for numCycle
                        // and MemoryValueUpDown, and numCycle is also put back to
                        // LastInternalTriggerCycle. Every failure then reloads the control from
                        // the camera.
                        if ((int)res == 0x8002 && "numCycle" == numControl.Name)
                        {
                            MessageBox.Show("INVALID  PRRAMETER!");
                            numControl.Value = LastInternalTriggerCycle;
                        }
                        else if ((int)res == 0x8002 && "MemoryValueUpDown" == numControl.Name)
                        {
                            MessageBox.Show("Set  MemoryValueUpDown PRRAMETER  Failed!");
                        }
                        else LogManager.Instance.Log(string.Format(Resource.GetString("SetFeatureValueFailed"), feature.DisplayName, res.ToString()), LogLevel.Error);
                        UpdateControlValue(numControl);
                    }
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(Resource.GetString("BindedAnEmptyFeature"), numControl.Name), LogLevel.Error);
            }
            // Runs after success or failure, even without a bound feature. Whatever value numCycle
            // now shows becomes the new LastInternalTriggerCycle, and the control is refreshed
            // again.
            if ("numCycle" == numControl.Name)
            {
                LastInternalTriggerCycle = numControl.Value;               
                UpdateControlValue(numControl);
            }
        }

        static private void NumControl_ValueChanged(object sender, EventArgs e)
        {
            UpdateIntNumericControlValue(sender as NumericUpDown);
        }
        #endregion

        #region combobox command
        /// <summary>
        /// Assumes the items match the feature's enum list, as InitControl builds them, because the
        /// index is copied without a range check.
        /// </summary>
        static public void UpdateControlValue(ComboBox cbControl)
        {
            var feature = cbControl.Tag as LXFeature;
            if (null != feature)
            {
                cbControl.SelectedIndex = feature.Parameter.SelectedIndex;
            }
            else
            {
                LogManager.Instance.Log(string.Format(Resource.GetString("NumControlBindedAnEmptyFeature"), cbControl.Name), LogLevel.Error);
            }
        }

        static public void InitControl(LXCamera hCam, string featureName, ComboBox cbControl, bool commEvent = true)
        {
            // Items are cleared before the camera check, so a null camera leaves an empty list.
            cbControl.Items.Clear();
            if (null == hCam)
            {
                LogManager.Instance.Log(Resource.GetString("CantFindCameraInstance"), LogLevel.Error);
                return;
            }
            var res = hCam.GetFeatureInfo(featureName, out var feature);

            if (LX_CAMERA_STATUS.SUCCESS == res)
            {
                cbControl.Tag = feature;
                //拾取枚举子项的说明 到control
                foreach (string enumName in feature.Parameter.EnumNames)
                {
                    cbControl.Items.Add(enumName);
                }
                // The selection is copied only when it falls inside the list; otherwise the box
                // stays unselected.
                if (cbControl.Items.Count > 0 && feature.Parameter.SelectedIndex < cbControl.Items.Count)
                {
                    cbControl.SelectedIndex = feature.Parameter.SelectedIndex;
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(Resource.GetString("CantFindFeature"), featureName), LogLevel.Error);
            }

            // Subscribing after the initial selection keeps that selection from being written back
            // to the camera.
            if (commEvent)
            {
                cbControl.SelectedIndexChanged += CbControl_SelectedIndexChanged;
            }
        }

        /// <summary>
        /// Writes SelectedIndex, the item's enum position, as the feature value. A failure is
        /// logged and the box is reloaded from the feature's SelectedIndex.
        /// </summary>
        static public void UpdateComboBoxValue(ComboBox cbControl)
        {
            var feature = cbControl.Tag as LXFeature;
            if (null != feature)
            {
                var res = feature.Parameter.SetParameterValue(cbControl.SelectedIndex);
                if (0 != res)
                {
                    LogManager.Instance.Log(string.Format(Resource.GetString("SetFeatureValueFailed"), feature.DisplayName, res), LogLevel.Error);
                    UpdateControlValue(cbControl);
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(Resource.GetString("BindedAnEmptyFeature"), cbControl.Name), LogLevel.Error);
            }
        }

        static private void CbControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateComboBoxValue(sender as ComboBox);
        }
        #endregion combobox command
    }
}
