/*
 * Builds the setting sections shown in this property panel from the current carrier and passes a
 * customer-management flag to the sections that accept it. InitSettingControl clears the previous
 * sections, then adds a fixed analog set for a null or analog carrier. For any other carrier it
 * reads the camera's laser type to choose between two camera-section types before adding the
 * remaining sections. The IsCustomerManage setter forwards its value to whichever trigger, system
 * and camera section fields are non-null, and InitSettingControl reapplies it once the
 * camera-carrier sections exist.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MetroFramework.Controls;
using Zennenex.LX.Core;
using Zennenex.LX.View.Utility;

namespace Zennenex.LX.Plugin.Settings
{
    public partial class PropertyPages : MetroUserControl, IPlugin
    {
        /// <summary>
        /// Assigned only on the camera-carrier path when the laser type name starts with "LS22".
        /// </summary>
        private MetroUserControl cameraHSet;
        /// <summary>
        /// Assigned only on the camera-carrier path for other laser types; the analog path creates
        /// its own CameraSettingControlLS without storing it here.
        /// </summary>
        private MetroUserControl cameraLSet;
        public bool IsCustomerManage
        {
            set
            {
                // The value is stored before forwarding so that InitSettingControl can reapply it
                // to sections created later.
                _isCustomerManage = value;
                if (triggerSet!=null)
                {
                    (triggerSet as TriggerSettingControl).IsCustomer = IsCustomerManage;
                }
                if (systemSet != null)
                {
                    (systemSet as SystemSettingControl).IsCustomer = IsCustomerManage;
                }
                if (cameraHSet != null)
                {
                    (cameraHSet as CameraSettingControlHS).IsCustomer = IsCustomerManage;
                }
                if (cameraLSet != null)
                {
                    (cameraLSet as CameraSettingControlLS).IsCustomer = IsCustomerManage;
                }
            }
            get
            {
                return _isCustomerManage;
            }
        }
        private void InitSettingControl()
        {
            // Selection state and the section lists are reset before anything is added, so
            // sections from an earlier carrier do not remain.
            _curIndex = 0;
            _curControl = null;
            _ctrlLst.Clear();
            // Each old section that implements IPropertyRemoved is notified before the list is
            // cleared, while it can still be reached.
            foreach (var ctr in _settingCtrList)
            {
                (ctr as IPropertyRemoved)?.OnPropertyRemoved();
            }
            _settingCtrList.Clear();

            Controls.Clear();

            // A null carrier takes this analog path, so the cast in the else branch only ever sees
            // a non-null, non-analog carrier.
            if (_carrier == null || _carrier.CarrierType == LXCarrierType.Analog)
            {
                AddPropertyControl(CommonResource.Resource.GetString("Camera"), new CameraSettingControlLS(_carrier));
                AddPropertyControl(CommonResource.Resource.GetString("Trigger"), new TriggerSettingControl(_carrier));
                AddPropertyControl(CommonResource.Resource.GetString("ImageSetting"), new ImageSettingControl(_carrier));
                AddPropertyControl(CommonResource.Resource.GetString("PostProcessing"), new PostProcessControl(_carrier));
                AddPropertyControl(CommonResource.Resource.GetString("CalibSetting"), new CalibSettingControl(_carrier));
                AddPropertyControl(CommonResource.Resource.GetString("System"), new SystemSettingControl(_carrier));
            }
            else
            {
                // Every other carrier is a camera carrier, a CameraDataCarrier.
                LXCamera cam = (_carrier as CameraDataCarrier).Cam;

                // If reading the feature fails, laserType keeps 0 and the code carries on after
                // logging.
                ulong laserType = 0;
                if (!Common.GetIntFeatureValue(cam, "LaserType", ref laserType))
                {
                    LogManager.Instance.Log(string.Format("Get Param '{0}'({1}) {2}!", "LaserType", "LaserType", "Failed"), LogLevel.Error);
                }

                string laserTypeName = string.Empty;
                // The ulong is cast to int before the lookup; an undefined value leaves
                // laserTypeName empty.
                if (Enum.IsDefined(typeof(LXLaserType), (int)laserType))
                {
                    laserTypeName = Enum.GetName(typeof(LXLaserType), (int)laserType);
                }
                else
                {
                    LogManager.Instance.Log("The current enum type does not contain this item", LogLevel.Error);
                }

                // The prefix match ignores case. An empty name fails it, so a failed or unknown
                // read falls through to the CameraSettingControlLS section.
                if (laserTypeName.StartsWith("LS22", StringComparison.OrdinalIgnoreCase))
                {
                    cameraHSet = new CameraSettingControlHS(_carrier);
                    AddPropertyControl(CommonResource.Resource.GetString("Camera"),cameraHSet);
                }
                else
                {
                    cameraLSet = new CameraSettingControlLS(_carrier);
                    AddPropertyControl(CommonResource.Resource.GetString("Camera"), cameraLSet);
                }
                // The trigger and system sections are kept in fields so that the IsCustomerManage
                // setter can reach them.
                triggerSet = new TriggerSettingControl(_carrier);
                AddPropertyControl(CommonResource.Resource.GetString("Trigger"), triggerSet );
                AddPropertyControl(CommonResource.Resource.GetString("ImageSetting"), new ImageSettingControl(_carrier));
                AddPropertyControl(CommonResource.Resource.GetString("PostProcessing"), new PostProcessControl(_carrier));
                AddPropertyControl(CommonResource.Resource.GetString("CalibSetting"), new CalibSettingControl(_carrier));
                systemSet = new SystemSettingControl(_carrier);
                (systemSet as SystemSettingControl).languageChange += LanguageChange;
                AddPropertyControl(CommonResource.Resource.GetString("System"), systemSet);
                // The sections just built take the current value.
                IsCustomerManage = _isCustomerManage;
            }
            // ReloadControl runs only after every section has been added.
            ReloadControl();
        }
    }
}
