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
        public Action<string> actionLanguageChan;
        private CarrierBase _carrier = null;
        private MetroUserControl triggerSet;
        private MetroUserControl systemSet;
        private MetroUserControl cameraHSet;
        private MetroUserControl cameraLSet;
        private bool _isCustomerManage= true;
        public bool IsCustomerManage
        {
            set
            {
                _isCustomerManage = value;
                // Only section controls that currently exist receive the new value.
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
        private List<MetroButton> _ctrlLst = new List<MetroButton>();
        private List<MetroUserControl> _settingCtrList = new List<MetroUserControl>();
        public PropertyPages()
        {
            InitializeComponent();
            ButtonHeight = 36;         
            _carrier = null;
        }
        private void InitSettingControl()
        {
            _curIndex = 0;
            _curControl = null;
            _ctrlLst.Clear();
            // Outgoing sections are told before the list is dropped, so they can detach from the
            // carrier.
            foreach (var ctr in _settingCtrList)
            {
                (ctr as IPropertyRemoved)?.OnPropertyRemoved();
            }
            _settingCtrList.Clear();

            // Removes the old buttons and the open section together; both lists were emptied above
            // to match.
            Controls.Clear();

            // Sections created here are not kept in fields, so IsCustomerManage does not reach
            // them and no language handler is attached.
            if (_carrier.CarrierType == LXCarrierType.PeelCam)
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
                // Every carrier other than PeelCam is treated as a CameraDataCarrier here.
                LXCamera cam = (_carrier as CameraDataCarrier).Cam;

                ulong laserType = 0;
                // A failed read is only logged; the page build still goes on.
                if (!Common.GetIntFeatureValue(cam, LXCameraProperty.LaserType, out laserType))
                {
                    LogManager.Instance.Log(string.Format("Get Param '{0}'({1}) {2}!", "LaserType", LXCameraProperty.LaserType, "Failed"), LogLevel.Error);
                }

                string laserTypeName = string.Empty;
                if (Enum.IsDefined(typeof(LXLaserType), (int)laserType))
                {
                    laserTypeName = Enum.GetName(typeof(LXLaserType), laserType);
                }
                else
                {
                    LogManager.Instance.Log("The current enum type does not contain this item", LogLevel.Error);
                }

                // An empty name (failed read or unknown enum value) falls through to the LS camera
                // page, so only names starting with "LS22" get the HS page.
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
                triggerSet = new TriggerSettingControl(_carrier);
                AddPropertyControl(CommonResource.Resource.GetString("Trigger"), triggerSet );
                AddPropertyControl(CommonResource.Resource.GetString("ImageSetting"), new ImageSettingControl(_carrier));
                AddPropertyControl(CommonResource.Resource.GetString("PostProcessing"), new PostProcessControl(_carrier));
                AddPropertyControl(CommonResource.Resource.GetString("CalibSetting"), new CalibSettingControl(_carrier));
                systemSet = new SystemSettingControl(_carrier);
                (systemSet as SystemSettingControl).languageChange += LanguageChange;
                AddPropertyControl(CommonResource.Resource.GetString("System"), systemSet);
            }
            ReloadControl();
        }

        private void LanguageChange(string language)
        {
            if (actionLanguageChan!=null)
            {
                actionLanguageChan(language);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ReloadControl();
        }
        private void AddPropertyControl(string title, MetroUserControl ctr)
        {
            var btn = new MetroButton() { Text = title };
            btn.Click += Btn_Click;
            _ctrlLst.Add(btn);
            // Button and section share an index in their two lists, which Btn_Click relies on.
            _settingCtrList.Add(ctr);
            Controls.Add(btn);
        }

        private void Btn_Click(object sender, EventArgs e)
        {
            // A sender that is not one of the section buttons gives -1 and is ignored.
            var index = _ctrlLst.IndexOf(sender as MetroButton);
            if (index >= 0)
            {
                _curIndex = index;
                ReloadControl();
            }
        }
        private int _curIndex = 0;
        private MetroUserControl _curControl = null;
        public int ButtonHeight { get; set; }
        private void ReloadControl()
        {
            // Only one section is hosted at a time, so the previous one is taken off before the
            // loop adds the current one.
            if (_curControl!=null)
            {
                Controls.Remove(_curControl);
            }
            // The buttons stack from the top, and the open section sits directly under its own
            // button. With index 1 open, button 0 is at 0, button 1 at 36, the section at 72 and
            // button 2 at 393.
            int locationY = 0;
            for (int i = 0; i < _ctrlLst.Count; i++)
            {
                Control c = _ctrlLst[i];
                c.Location = new System.Drawing.Point(0, locationY);
                c.Width = Width;
                c.Height = ButtonHeight;
                locationY += ButtonHeight;

                if (i == _curIndex)
                {
                    _curControl = _settingCtrList[i];
                    _curControl.Location = new System.Drawing.Point(0, locationY);
                    _curControl.Width = this.Width;
                    // The open section takes whatever height the buttons leave, e.g. 537 - 36 * 6
                    // = 321 at the designer size with six sections.
                    _curControl.Height = Height - ButtonHeight * _ctrlLst.Count;
                    locationY += _curControl.Height;

                    Controls.Add(_curControl);
                }
            }
         }

        private void PropertyPages_SizeChanged(object sender, EventArgs e)
        {
            // SizeChanged already fires while InitializeComponent sets Size, before the handle
            // exists, so layout waits until then.
            if (IsHandleCreated)
            {
                ReloadControl();
            }
        }
        public string Key
        {
            get { return "PropertyViewer"; }
        }
        public IData CurData { private get; set; }


        public bool PluginEnabled
        {
            get
            {
                return Enabled;
            }

            set
            {
                Enabled = value;
            }
        }
        public void DataUpdated()
        {
        }

        public void ValidatePlugin(LXCarrierType type)
        {
        }

        public void InitConfig()
        {
            // Keeps the previous carrier when CurData carries no CarrierBase.
            if (CurData != null && CurData.Tag is CarrierBase)
            {
                _carrier = CurData.Tag as CarrierBase;
            }

            InitSettingControl();
        }

        public void Clear()
        {
        }
    }
}
