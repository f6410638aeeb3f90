using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;

namespace Zennenex.LX.UI
{
    /// <summary>
    /// 管理员登陆 (Ctrl+H in the viewer): DataDelivered(false) leaves customer mode, raised only for
    /// the admin password. This program holds no admin password, so every entry is refused.
    /// </summary>
    public class AdminLoginForm : MetroForm
    {
        private MetroLabel lblPassword;
        private MetroTextBox txtPassword;
        private MetroButton btnLogin, btnCancel;

        public event Action<bool> DataDelivered;

        public AdminLoginForm()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            txtPassword.Text = string.Empty;
            MessageBox.Show("密码错误！", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblPassword = new MetroLabel();
            this.txtPassword = new MetroTextBox();
            this.btnLogin = new MetroButton();
            this.btnCancel = new MetroButton();
            this.SuspendLayout();
            this.lblPassword.Location = new Point(23, 72);
            this.lblPassword.Size = new Size(60, 23);
            this.lblPassword.Text = "密码：";
            this.txtPassword.Location = new Point(90, 70);
            this.txtPassword.Size = new Size(200, 23);
            this.txtPassword.PasswordChar = '*';
            this.btnLogin.Location = new Point(90, 110);
            this.btnLogin.Size = new Size(95, 30);
            this.btnLogin.Text = "登陆";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.btnCancel.Location = new Point(195, 110);
            this.btnCancel.Size = new Size(95, 30);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnLogin;
            this.ClientSize = new Size(320, 160);
            this.Controls.AddRange(new Control[] { this.lblPassword, this.txtPassword, this.btnLogin, this.btnCancel });
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdminLoginForm";
            this.Resizable = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "管理员登陆";
            this.ResumeLayout(false);
        }
    }
}
