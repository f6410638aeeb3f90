/*
 * Lets the user change a camera's user name and network settings. The constructor fills the user
 * name, IP and subnet from the camera; the gateway box starts empty. Each Apply button sends only
 * its own setting and shows the camera's returned status as text. The static-IP box switches the
 * three address boxes on or off. The addresses are checked only for a static setting.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;

namespace Zennenex.LX.Plugin.Settings.About
{
    /// <summary>
    /// 设置: the settings the user gives the camera itself, its user name and its network address
    /// (a static IP with subnet and gateway, or DHCP when the static IP is not ticked).
    /// </summary>
    public class UserSettingForm : MetroForm
    {
        private LXCamera _hCam;
        private MetroLabel lblUserName, lblSubnet, lblGateway;
        private MetroCheckBox chkStaticIp;
        private MetroTextBox txtUserName, txtIp, txtSubnet, txtGateway;
        private MetroButton btnApplyUserName, btnApplyNet;

        public UserSettingForm(LXCamera camera)
        {
            InitializeComponent();
            _hCam = camera;
            Text = CommonResource.Resource.GetString("Setting");
            lblUserName.Text = CommonResource.Resource.GetString("UserName");
            chkStaticIp.Text = CommonResource.Resource.GetString("StaticIp");
            lblSubnet.Text = CommonResource.Resource.GetString("Subnet");
            lblGateway.Text = CommonResource.Resource.GetString("Gateway");
            // Both Apply buttons share the same caption.
            btnApplyUserName.Text = btnApplyNet.Text = CommonResource.Resource.GetString("Apply");

            string userName;
            _hCam.GetCameraUserName(out userName);
            txtUserName.Text = userName;
            txtIp.Text = _hCam.CameraParam?.IP;
            txtSubnet.Text = _hCam.CameraParam?.Subnet;
            // Set last, after the boxes are filled; if this changes the value it raises
            // CheckedChanged, which enables the three address boxes.
            chkStaticIp.Checked = true;
        }

        private void btnApplyUserName_Click(object sender, EventArgs e)
        {
            // The trimmed name is sent, and the returned status is shown as its string form,
            // whether it reports success or an error.
            MessageBox.Show(_hCam.SetCameraUserName(txtUserName.Text.Trim()).ToString());
        }

        private void chkStaticIp_CheckedChanged(object sender, EventArgs e)
        {
            txtIp.Enabled = txtSubnet.Enabled = txtGateway.Enabled = chkStaticIp.Checked;
        }

        private void btnApplyNet_Click(object sender, EventArgs e)
        {
            // An unticked box means DHCP; the address boxes are then not validated, though their
            // trimmed text is still passed to SetNetConfig.
            bool dhcp = !chkStaticIp.Checked;
            // A static setting needs all three boxes to pass IsAddress; the first failing box
            // stops the check and nothing is sent.
            if (!dhcp && !(IsAddress(txtIp.Text) && IsAddress(txtSubnet.Text) && IsAddress(txtGateway.Text)))
            {
                MessageBox.Show(CommonResource.Resource.GetString("IPAddressFormatError"), CommonResource.Resource.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show(_hCam.SetNetConfig(dhcp, txtIp.Text.Trim(), txtSubnet.Text.Trim(), txtGateway.Text.Trim()).ToString());
        }

        /// <summary>
        /// A dotted IPv4 address of four parts, e.g. 192.168.1.10.
        /// </summary>
        private static bool IsAddress(string text)
        {
            IPAddress address;
            text = text.Trim();
            return text.Split('.').Length == 4 && IPAddress.TryParse(text, out address);
        }

        private void InitializeComponent()
        {
            this.lblUserName = new MetroLabel();
            this.txtUserName = new MetroTextBox();
            this.btnApplyUserName = new MetroButton();
            this.chkStaticIp = new MetroCheckBox();
            this.txtIp = new MetroTextBox();
            this.lblSubnet = new MetroLabel();
            this.txtSubnet = new MetroTextBox();
            this.lblGateway = new MetroLabel();
            this.txtGateway = new MetroTextBox();
            this.btnApplyNet = new MetroButton();
            this.SuspendLayout();
            this.lblUserName.Location = new Point(23, 72);
            this.lblUserName.Size = new Size(100, 23);
            this.txtUserName.Location = new Point(130, 70);
            this.txtUserName.Size = new Size(180, 23);
            this.btnApplyUserName.Location = new Point(320, 70);
            this.btnApplyUserName.Size = new Size(80, 23);
            this.btnApplyUserName.Click += new EventHandler(this.btnApplyUserName_Click);
            this.chkStaticIp.Location = new Point(23, 122);
            this.chkStaticIp.Size = new Size(100, 23);
            this.chkStaticIp.CheckedChanged += new EventHandler(this.chkStaticIp_CheckedChanged);
            this.txtIp.Location = new Point(130, 120);
            this.txtIp.Size = new Size(180, 23);
            this.lblSubnet.Location = new Point(23, 157);
            this.lblSubnet.Size = new Size(100, 23);
            this.txtSubnet.Location = new Point(130, 155);
            this.txtSubnet.Size = new Size(180, 23);
            this.lblGateway.Location = new Point(23, 192);
            this.lblGateway.Size = new Size(100, 23);
            this.txtGateway.Location = new Point(130, 190);
            this.txtGateway.Size = new Size(180, 23);
            this.btnApplyNet.Location = new Point(320, 190);
            this.btnApplyNet.Size = new Size(80, 23);
            this.btnApplyNet.Click += new EventHandler(this.btnApplyNet_Click);
            this.ClientSize = new Size(426, 240);
            this.Controls.AddRange(new Control[] { this.lblUserName, this.txtUserName, this.btnApplyUserName, this.chkStaticIp, this.txtIp,
                this.lblSubnet, this.txtSubnet, this.lblGateway, this.txtGateway, this.btnApplyNet });
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserSettingForm";
            this.Resizable = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.ResumeLayout(false);
        }
    }
}
