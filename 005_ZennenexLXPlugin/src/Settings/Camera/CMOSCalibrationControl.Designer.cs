namespace Zennenex.LX.Plugin.Settings.Camera
{
    partial class CMOSCalibrationControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CMOSCalibrationControl));
            this.btnGain = new MetroFramework.Controls.MetroButton();
            this.btnColumn = new MetroFramework.Controls.MetroButton();
            this.chkEnableColumn = new MetroFramework.Controls.MetroToggle();
            this.chkEnableGain = new MetroFramework.Controls.MetroToggle();
            this.cmbGain = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.btnSaveToCamera = new MetroFramework.Controls.MetroButton();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.pnlCalib = new MetroFramework.Controls.MetroPanel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.pnlCalib.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGain
            // 
            resources.ApplyResources(this.btnGain, "btnGain");
            this.btnGain.Name = "btnGain";
            this.btnGain.Style = MetroFramework.MetroColorStyle.Green;
            this.btnGain.UseSelectable = true;
            this.btnGain.Click += new System.EventHandler(this.btnGain_Click);
            // 
            // btnColumn
            // 
            resources.ApplyResources(this.btnColumn, "btnColumn");
            this.btnColumn.Name = "btnColumn";
            this.btnColumn.Style = MetroFramework.MetroColorStyle.Green;
            this.btnColumn.UseSelectable = true;
            this.btnColumn.Click += new System.EventHandler(this.btnColumn_Click);
            // 
            // chkEnableColumn
            // 
            resources.ApplyResources(this.chkEnableColumn, "chkEnableColumn");
            this.chkEnableColumn.DisplayStatus = false;
            this.chkEnableColumn.Name = "chkEnableColumn";
            this.chkEnableColumn.Style = MetroFramework.MetroColorStyle.Green;
            this.chkEnableColumn.UseSelectable = true;
            // 
            // chkEnableGain
            // 
            resources.ApplyResources(this.chkEnableGain, "chkEnableGain");
            this.chkEnableGain.DisplayStatus = false;
            this.chkEnableGain.Name = "chkEnableGain";
            this.chkEnableGain.Style = MetroFramework.MetroColorStyle.Green;
            this.chkEnableGain.UseSelectable = true;
            // 
            // cmbGain
            // 
            this.cmbGain.FormattingEnabled = true;
            resources.ApplyResources(this.cmbGain, "cmbGain");
            this.cmbGain.Name = "cmbGain";
            this.cmbGain.Style = MetroFramework.MetroColorStyle.Green;
            this.cmbGain.UseSelectable = true;
            // 
            // metroLabel1
            // 
            resources.ApplyResources(this.metroLabel1, "metroLabel1");
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // btnSaveToCamera
            // 
            resources.ApplyResources(this.btnSaveToCamera, "btnSaveToCamera");
            this.btnSaveToCamera.Name = "btnSaveToCamera";
            this.btnSaveToCamera.Style = MetroFramework.MetroColorStyle.Green;
            this.btnSaveToCamera.UseSelectable = true;
            this.btnSaveToCamera.Click += new System.EventHandler(this.btnSaveToCamera_Click);
            // 
            // metroLabel2
            // 
            resources.ApplyResources(this.metroLabel2, "metroLabel2");
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // pnlCalib
            // 
            this.pnlCalib.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCalib.Controls.Add(this.btnSaveToCamera);
            this.pnlCalib.Controls.Add(this.btnGain);
            this.pnlCalib.Controls.Add(this.btnColumn);
            this.pnlCalib.Controls.Add(this.chkEnableGain);
            this.pnlCalib.Controls.Add(this.chkEnableColumn);
            this.pnlCalib.HorizontalScrollbarBarColor = true;
            this.pnlCalib.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlCalib.HorizontalScrollbarSize = 9;
            resources.ApplyResources(this.pnlCalib, "pnlCalib");
            this.pnlCalib.Name = "pnlCalib";
            this.pnlCalib.VerticalScrollbarBarColor = true;
            this.pnlCalib.VerticalScrollbarHighlightOnWheel = false;
            this.pnlCalib.VerticalScrollbarSize = 10;
            // 
            // metroLabel3
            // 
            resources.ApplyResources(this.metroLabel3, "metroLabel3");
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // metroPanel1
            // 
            this.metroPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel1.Controls.Add(this.cmbGain);
            this.metroPanel1.Controls.Add(this.metroLabel1);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 9;
            resources.ApplyResources(this.metroPanel1, "metroPanel1");
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // CMOSCalibrationControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.pnlCalib);
            this.Controls.Add(this.metroPanel1);
            this.Name = "CMOSCalibrationControl";
            this.pnlCalib.ResumeLayout(false);
            this.pnlCalib.PerformLayout();
            this.metroPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroButton btnGain;
        private MetroFramework.Controls.MetroButton btnColumn;
        private MetroFramework.Controls.MetroToggle chkEnableColumn;
        private MetroFramework.Controls.MetroToggle chkEnableGain;
        private MetroFramework.Controls.MetroComboBox cmbGain;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroButton btnSaveToCamera;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroPanel pnlCalib;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroPanel metroPanel1;
    }
}
