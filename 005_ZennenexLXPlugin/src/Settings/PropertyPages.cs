using MetroFramework.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Zennenex.LX.Core;

namespace Zennenex.LX.Plugin.Settings
{
    /// <summary>
    /// 配置页面自定义控件 左侧
    /// </summary>
    public class PropertyPages : MetroUserControl, IPlugin
    {
        /// <summary>
        /// 是否是客型机台
        /// </summary>
        public bool IsCustomerManage
        {
            get
            {
                return _isCustomerManage;
            }
            set
            {
                // Only pages that already exist receive the value here; before InitConfig runs,
                // all three fields are null.
                _isCustomerManage = value;
                if (this.triggerSet != null)
                {
                    (this.triggerSet as TriggerSettingControl).IsCustomer = this.IsCustomerManage;

                }
                if (this.systemSet != null)
                {
                    (this.systemSet as SystemSettingControl).IsCustomer = this.IsCustomerManage;
                }
                if (this.cameraSet != null)
                {
                    (this.cameraSet as CameraSettingControl).IsCustomer = this.IsCustomerManage;
                }
            }
        }

        public Action<string> actionLanguageChan;
        private bool _isCustomerManage = true;
        private List<MetroButton> _ctrlLst = new List<MetroButton>();
        private List<MetroUserControl> _settingCtrList = new List<MetroUserControl>();
        private CarrierBase _carrier;
        private MetroUserControl triggerSet;
        private MetroUserControl systemSet;
        private MetroUserControl cameraSet;
        public PropertyPages()
        {
            InitializeComponent();
            this.ButtonHeight = 36;
            _carrier = null;
        }
        /// <summary>
        /// 配置界面 加载
        /// </summary>
        private void InitSettingControl()
        {
            // Rebuilding always returns the selection to the first page, the camera page.
            _curIndex = 0;
            _curControl = null;
            _ctrlLst.Clear();
            // Pages from the previous build are told they are being removed before the lists drop
            // them.
            foreach (MetroUserControl con in _settingCtrList)
            {
                if (con is IPropertyRemoved)
                {
                    (con as IPropertyRemoved).OnPropertyRemoved();
                }
            }
            _settingCtrList.Clear();
            // This removes both the old buttons and the hosted page, so the list rebuild and the
            // control tree stay in step.
            this.Controls.Clear();

            this.cameraSet = new CameraSettingControl(_carrier);
            this.AddPropertyControl(CommonResource.Resource.GetString("Camera"), this.cameraSet);

            this.triggerSet = new TriggerSettingControl(_carrier);
            this.AddPropertyControl(CommonResource.Resource.GetString("Trigger"), this.triggerSet);

            //添加图像参数设置
            this.AddPropertyControl(CommonResource.Resource.GetString("ImageSetting"), new ImageSettingControl(_carrier));

            //添加后处理设置
            this.AddPropertyControl(CommonResource.Resource.GetString("PostProcessing"), new PostProcessControl(_carrier));

            //添加分档参数设置
            this.AddPropertyControl(CommonResource.Resource.GetString("CalibSetting"), new CalibSettingControl(_carrier));

            this.systemSet = new SystemSettingControl(_carrier);
            (this.systemSet as SystemSettingControl).languageChange += LanguageChange;
            this.AddPropertyControl(CommonResource.Resource.GetString("System"), this.systemSet);


            //当配置项有增减时，更新此处显示内容
            this.ReloadControl();
        }

        private void LanguageChange(string language)
        {
            if (actionLanguageChan != null)
            {
                actionLanguageChan(language);
            }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            this.ReloadControl();
        }

        private void AddPropertyControl(string title, MetroUserControl ctr)
        {
            MetroButton btn = new MetroButton() { Text = title };
            btn.Click += this.Btn_Click;
            _ctrlLst.Add(btn);
            // The button and its page go in at the same index, and ReloadControl and Btn_Click
            // rely on that pairing.
            _settingCtrList.Add(ctr);
            this.Controls.Add(btn);
        }

        private void Btn_Click(object sender, EventArgs e)
        {
            int index = _ctrlLst.IndexOf(sender as MetroButton);
            // IndexOf gives -1 for a sender that is not one of the current buttons, and the
            // selection is then left unchanged.
            if (index >= 0)
            {
                _curIndex = index;
                this.ReloadControl();
            }
        }
        private int _curIndex;
        private MetroUserControl _curControl;
        /// <summary>
        /// 按钮栏高度，默认36
        /// </summary>
        public int ButtonHeight
        {
            get;
            set;
        }
        /// <summary>
        /// 增加减少对应的控件后，应调用此方法，重新调整界面相关内容
        /// </summary>
        private void ReloadControl()
        {
            // Only one page may be hosted at a time, so the previous page is taken out before the
            // selected one is added.
            if (_curControl != null)
            {
                this.Controls.Remove(_curControl);
            }

            int y = 0;

            for (int i = 0; i < _ctrlLst.Count; ++i)
            {
                Control con = _ctrlLst[i];
                con.Location = new System.Drawing.Point(0, y);
                con.Width = this.Width;
                con.Height = ButtonHeight;
                y += ButtonHeight;
                // The selected page is placed directly below its own button, so the buttons after
                // it are pushed down by the page height.
                if (i == _curIndex)
                {
                    _curControl = _settingCtrList[i];
                    _curControl.Location = new System.Drawing.Point(0, y);
                    _curControl.Width = this.Width;
                    // The page gets whatever height the buttons leave. At the default size of 537
                    // with six buttons of 36, that is 537 - 216 = 321.
                    _curControl.Height = this.Height - ButtonHeight * _ctrlLst.Count;
                    y += _curControl.Height;
                    this.Controls.Add(_curControl);
                }
            }
        }

        private void PropertyPages_SizeChanged(object sender, EventArgs e)
        {
            // SizeChanged already fires while InitializeComponent sets Size, before the handle
            // exists; OnLoad performs the first layout instead.
            if (this.IsHandleCreated)
            {
                this.ReloadControl();
            }
        }

        #region 插件 相关
        /// <summary>
        /// 返回用来使插件与主窗体通信用的key
        /// </summary>
        public string Key
        {
            get { return "PropertyViewer"; }
        }

        /// <summary>
        /// 当前选中的节点
        /// </summary>
        public IData CurData
        {
            private get;
            set;
        }

        /// <summary>
        /// 是否启用插件
        /// </summary>
        public bool PluginEnabled
        {
            get
            {
                return this.Enabled;
            }
            set
            {
                this.Enabled = value;
            }
        }

        /// <summary>
        /// 数据更新
        /// </summary>
        public void DataUpdated()
        {
        }

        /// <summary>
        /// 设备类型更改时会调用此函数
        /// </summary>
        /// <param name="type"></param>
        public void ValidatePlugin(LXCarrierType type)
        {
        }

        /// <summary>
        /// 开始运行前，调用此函数
        /// </summary>
        public void InitConfig()
        {
            // If there is no carrier tag, the carrier from the previous call is kept, which is
            // null on the first call.
            if (CurData != null && CurData.Tag is CarrierBase)
            {
                this._carrier = CurData.Tag as CarrierBase;
            }
            this.InitSettingControl();
        }

        public void Clear()
        {
        }
        #endregion

        #region 生成代码
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PropertyPages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Name = "PropertyPages";
            this.Size = new System.Drawing.Size(288, 537);
          
            this.SizeChanged += new System.EventHandler(this.PropertyPages_SizeChanged);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
