/*
 * A settings side panel that stacks one full-width button per registered settings page and shows
 * only the selected page, directly under its button, in the height the buttons leave free.
 * Clicking a button records its index and redoes the layout, as do loading and resizing once the
 * window handle exists. As a plugin it answers to the key "PropertyViewer", and InitConfig takes
 * the carrier from the current node's Tag before calling InitSettingControl.
 */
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
    public partial class PropertyPages : MetroUserControl, IPlugin
    {
        /// <summary>
        /// Called by LanguageChange with the new language; if it is null, nothing happens.
        /// </summary>
        public Action<string> actionLanguageChan;
        private bool _isCustomerManage = true;
        /// <summary>
        /// This list and the page list below are parallel: the button at index i opens the page at
        /// index i, and AddPropertyControl appends to both so they stay aligned.
        /// </summary>
        private List<MetroButton> _ctrlLst = new List<MetroButton>();
        private List<MetroUserControl> _settingCtrList = new List<MetroUserControl>();
        private CarrierBase _carrier;
        private MetroUserControl triggerSet;
        private MetroUserControl systemSet;
        public PropertyPages()
        {
            InitializeComponent();
            this.ButtonHeight = 36;
            _carrier = null;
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
            // Lays out the buttons and the selected page for the first time.
            this.ReloadControl();
        }

        /// <summary>
        /// Only the button joins Controls here; the page is added later by ReloadControl, and only
        /// while it is selected.
        /// </summary>
        private void AddPropertyControl(string title, MetroUserControl ctr)
        {
            MetroButton btn = new MetroButton() { Text = title };
            btn.Click += this.Btn_Click;
            _ctrlLst.Add(btn);
            _settingCtrList.Add(ctr);
            this.Controls.Add(btn);
        }

        private void Btn_Click(object sender, EventArgs e)
        {
            // A sender that is not one of the listed buttons gives -1 and is ignored.
            int index = _ctrlLst.IndexOf(sender as MetroButton);
            if (index >= 0)
            {
                _curIndex = index;
                this.ReloadControl();
            }
        }
        /// <summary>
        /// Starts at 0, so the first page is shown until another button is clicked.
        /// </summary>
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
            if (_curControl != null)
            {
                // Removes the previous page so that only one page sits in Controls at a time.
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
                if (i == _curIndex)
                {
                    _curControl = _settingCtrList[i];
                    _curControl.Location = new System.Drawing.Point(0, y);
                    _curControl.Width = this.Width;
                    // For example, with a height of 300 and three buttons of 36, the page gets
                    // 192. With index 0 selected, the buttons sit at 0, 228 and 264, and the last
                    // one ends at 300.
                    _curControl.Height = this.Height - ButtonHeight * _ctrlLst.Count;
                    y += _curControl.Height;
                    this.Controls.Add(_curControl);
                    // Lays the page out at its new size, so an auto-scrolling page shows its
                    // scroll bar (Mono does not do this when the page is added).
                    _curControl.PerformLayout();
                }
            }
        }

        private void PropertyPages_SizeChanged(object sender, EventArgs e)
        {
            // Resizes before the handle exists are skipped, and OnLoad does the first layout.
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
            // Set by the host and read only inside InitConfig.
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
                // Enabling the plugin is the same as enabling this control.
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
            // If the Tag is not a CarrierBase, the carrier keeps its earlier value, which is null
            // from the constructor.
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
    }
}
