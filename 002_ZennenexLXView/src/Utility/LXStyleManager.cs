/*
 * Shares one Metro style manager, set to the green color style, across forms and controls. A
 * single instance is exposed through Instance. SetFormStyle attaches the manager to a Metro form,
 * then hands the form to SetControlStyle, which attaches it to child controls that implement
 * IMetroControl and descends into nested containers when recursion is true.
 */
using MetroFramework;
using MetroFramework.Components;
using MetroFramework.Controls;
using MetroFramework.Interfaces;
using System.Windows.Forms;

namespace Zennenex.LX.View.Utility
{
    public class LXStyleManager
    {//style
        #region private ctor
        private LXStyleManager()
        {
            Style = new MetroStyleManager();
            Style.Style = MetroColorStyle.Green;
        }
        #endregion private ctor

        #region instance
        /// <summary>
        /// The field is already built when the type initializes, so the getter normally just
        /// returns it; the null check builds one otherwise, without any locking.
        /// </summary>
        public static LXStyleManager Instance
        {
            get
            {
                if (null == _lxStyleInstance)
                {
                    _lxStyleInstance = new LXStyleManager();
                }
                return _lxStyleInstance;
            }
        }
        static private LXStyleManager _lxStyleInstance = new LXStyleManager();
        #endregion instance

        #region style manager

        /// <summary>
        /// 风格管理器实例
        /// </summary>
        public MetroStyleManager Style { get; private set; }
        #endregion style manager

        #region form

        /// <summary>
        /// 设置窗体风格
        /// </summary>
        /// <param name="form">目标窗体</param>
        /// <param name="recursion">是否递归</param>
        public void SetFormStyle(Form form, bool recursion)
        {
            if (null == form)
            {
                return;
            }

            var metroForm = form as IMetroForm;
            if (null != metroForm)
            {
                metroForm.StyleManager = Style;
            }

            SetControlStyle(form, recursion);
        }
        #endregion form

        #region control

        /// <summary>
        /// 设置控件风格
        /// </summary>
        /// <param name="pCtrl">控件</param>
        /// <param name="recursion">是否递归</param>
        public void SetControlStyle(Control pCtrl, bool recursion = false)
        {
            if (null == pCtrl)
            {
                return;
            }

            // Only children are styled, not pCtrl itself, which is why SetFormStyle handles the
            // form separately. With recursion, each child's own children are styled before the
            // child; without it, nested containers are not visited.
            foreach (Control control in pCtrl.Controls)
            {
                if (recursion && control.Controls.Count > 0)
                {
                    SetControlStyle(control, recursion);
                }

                var pControl = control as IMetroControl;
                if (null != pControl)
                {
                    pControl.StyleManager = Style;
                }
            }
        }
        #endregion control
    }
}
