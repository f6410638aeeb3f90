/*
 * Lays out four labelled inputs in rows 40 pixels apart and fills the laser model list from the
 * LXLaserType names, preselecting the first; the OK handler packs the inputs, in row order, into
 * DataEventArgs.Data with isChanged set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Zennenex.LX;
using Zennenex.LX.View.Utility;

namespace LXFirmwareUpdate
{
    /// <summary>
    /// Product info for the serial number: series, laser model, version and variant. OK sends the
    /// four strings through DataSent, then closes the form.
    /// </summary>
    public class SerialMacForm : MetroForm
    {
        public event EventHandler<DataEventArgs> DataSent;

        private MetroTextBox txtSeries;
        private MetroComboBox cmbLaserModel;
        private MetroTextBox txtVersion;
        private MetroTextBox txtVariant;
        private MetroButton btnOK;

        public SerialMacForm()
        {
            InitializeComponent();
            cmbLaserModel.Items.AddRange(Enum.GetNames(typeof(LXLaserType)));
            cmbLaserModel.SelectedIndex = 0;
            LXStyleManager.Instance.SetFormStyle(this, true);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Raised before Close, so a handler can still read the controls; with no subscriber
            // the entries are dropped and the form just closes.
            DataSent?.Invoke(this, new DataEventArgs
            {
                isChanged = true,
                Data = new List<string> { txtSeries.Text, cmbLaserModel.Text, txtVersion.Text, txtVariant.Text },
            });
            Close();
        }

        private void InitializeComponent()
        {
            this.txtSeries = new MetroTextBox();
            this.cmbLaserModel = new MetroComboBox();
            this.txtVersion = new MetroTextBox();
            this.txtVariant = new MetroTextBox();
            this.btnOK = new MetroButton();
            this.SuspendLayout();
            string[] labels = { "产品系列：", "激光型号：", "硬件版本：", "配置代码：" };
            Control[] inputs = { this.txtSeries, this.cmbLaserModel, this.txtVersion, this.txtVariant };
            for (int i = 0; i < inputs.Length; ++i)
            {
                this.Controls.Add(new MetroLabel { Text = labels[i], Location = new Point(23, 75 + 40 * i), Size = new Size(90, 23) });
                inputs[i].Location = new Point(120, 72 + 40 * i);
                inputs[i].Size = new Size(180, 29);
                inputs[i].TabIndex = i;
                this.Controls.Add(inputs[i]);
            }
            this.btnOK.Location = new Point(200, 240);
            this.btnOK.Size = new Size(100, 30);
            this.btnOK.Style = MetroFramework.MetroColorStyle.Green;
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.UseSelectable = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.Controls.Add(this.btnOK);
            this.ClientSize = new Size(330, 290);
            this.Name = "SerialMacForm";
            this.Resizable = false;
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Product Info";
            this.ResumeLayout(false);
        }
    }
}
