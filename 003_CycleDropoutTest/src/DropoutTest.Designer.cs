namespace CycleDropoutTest
{
    partial class DropoutTest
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
            this.pnlLog = new MetroFramework.Controls.MetroPanel();
            this.btnStopTest = new MetroFramework.Controls.MetroButton();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.btnTest = new MetroFramework.Controls.MetroButton();
            this.numInternal = new System.Windows.Forms.NumericUpDown();
            this.txtFolder = new System.Windows.Forms.TextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.btnSelectFolder = new MetroFramework.Controls.MetroButton();
            this.txtStaticsInfo = new System.Windows.Forms.RichTextBox();
            this.cmbPorts = new MetroFramework.Controls.MetroComboBox();
            this.txtPortContent = new System.Windows.Forms.TextBox();
            this.btnTestPort = new MetroFramework.Controls.MetroButton();
            this.btnInit = new MetroFramework.Controls.MetroButton();
            this.txtMac = new System.Windows.Forms.TextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.chkStopError = new MetroFramework.Controls.MetroCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numInternal)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlLog
            // 
            this.pnlLog.HorizontalScrollbarBarColor = true;
            this.pnlLog.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlLog.HorizontalScrollbarSize = 10;
            this.pnlLog.Location = new System.Drawing.Point(15, 164);
            this.pnlLog.Name = "pnlLog";
            this.pnlLog.Size = new System.Drawing.Size(612, 445);
            this.pnlLog.TabIndex = 25;
            this.pnlLog.VerticalScrollbarBarColor = true;
            this.pnlLog.VerticalScrollbarHighlightOnWheel = false;
            this.pnlLog.VerticalScrollbarSize = 10;
            // 
            // btnStopTest
            // 
            this.btnStopTest.Location = new System.Drawing.Point(159, 129);
            this.btnStopTest.Name = "btnStopTest";
            this.btnStopTest.Size = new System.Drawing.Size(117, 23);
            this.btnStopTest.Style = MetroFramework.MetroColorStyle.Green;
            this.btnStopTest.TabIndex = 28;
            this.btnStopTest.Text = "停止测试";
            this.btnStopTest.UseSelectable = true;
            this.btnStopTest.Click += new System.EventHandler(this.btnStopTest_Click);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(33, 60);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(95, 19);
            this.metroLabel2.TabIndex = 27;
            this.metroLabel2.Text = "间隔时间(min)";
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(33, 129);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(117, 23);
            this.btnTest.Style = MetroFramework.MetroColorStyle.Green;
            this.btnTest.TabIndex = 26;
            this.btnTest.Text = "开始测试";
            this.btnTest.UseSelectable = true;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // numInternal
            // 
            this.numInternal.Location = new System.Drawing.Point(159, 60);
            this.numInternal.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numInternal.Name = "numInternal";
            this.numInternal.Size = new System.Drawing.Size(117, 21);
            this.numInternal.TabIndex = 29;
            this.numInternal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numInternal.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // txtFolder
            // 
            this.txtFolder.Location = new System.Drawing.Point(364, 60);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Size = new System.Drawing.Size(415, 21);
            this.txtFolder.TabIndex = 30;
            this.txtFolder.Text = "D:\\Test";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(318, 60);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(37, 19);
            this.metroLabel1.TabIndex = 31;
            this.metroLabel1.Text = "目录";
            // 
            // btnSelectFolder
            // 
            this.btnSelectFolder.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnSelectFolder.Location = new System.Drawing.Point(787, 60);
            this.btnSelectFolder.Name = "btnSelectFolder";
            this.btnSelectFolder.Size = new System.Drawing.Size(34, 23);
            this.btnSelectFolder.Style = MetroFramework.MetroColorStyle.Green;
            this.btnSelectFolder.TabIndex = 32;
            this.btnSelectFolder.Text = "...";
            this.btnSelectFolder.UseSelectable = true;
            this.btnSelectFolder.Click += new System.EventHandler(this.btnSelectFolder_Click);
            // 
            // txtStaticsInfo
            // 
            this.txtStaticsInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStaticsInfo.Location = new System.Drawing.Point(634, 164);
            this.txtStaticsInfo.Name = "txtStaticsInfo";
            this.txtStaticsInfo.ReadOnly = true;
            this.txtStaticsInfo.Size = new System.Drawing.Size(202, 445);
            this.txtStaticsInfo.TabIndex = 33;
            this.txtStaticsInfo.Text = "";
            // 
            // cmbPorts
            // 
            this.cmbPorts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPorts.FormattingEnabled = true;
            this.cmbPorts.ItemHeight = 23;
            this.cmbPorts.Location = new System.Drawing.Point(33, 90);
            this.cmbPorts.Name = "cmbPorts";
            this.cmbPorts.Size = new System.Drawing.Size(117, 29);
            this.cmbPorts.Style = MetroFramework.MetroColorStyle.Green;
            this.cmbPorts.TabIndex = 34;
            this.cmbPorts.UseSelectable = true;
            this.cmbPorts.SelectedIndexChanged += new System.EventHandler(this.cmbPorts_SelectedIndexChanged);
            // 
            // txtPortContent
            // 
            this.txtPortContent.Location = new System.Drawing.Point(159, 94);
            this.txtPortContent.Name = "txtPortContent";
            this.txtPortContent.Size = new System.Drawing.Size(498, 21);
            this.txtPortContent.TabIndex = 35;
            this.txtPortContent.Text = "FE 10 00 03 00 02 04 00 04 00 0A 41 6B";
            // 
            // btnTestPort
            // 
            this.btnTestPort.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnTestPort.Location = new System.Drawing.Point(745, 90);
            this.btnTestPort.Name = "btnTestPort";
            this.btnTestPort.Size = new System.Drawing.Size(76, 23);
            this.btnTestPort.Style = MetroFramework.MetroColorStyle.Green;
            this.btnTestPort.TabIndex = 36;
            this.btnTestPort.Text = "Test";
            this.btnTestPort.UseSelectable = true;
            this.btnTestPort.Click += new System.EventHandler(this.btnTestPort_Click);
            // 
            // btnInit
            // 
            this.btnInit.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnInit.Location = new System.Drawing.Point(663, 90);
            this.btnInit.Name = "btnInit";
            this.btnInit.Size = new System.Drawing.Size(76, 23);
            this.btnInit.Style = MetroFramework.MetroColorStyle.Green;
            this.btnInit.TabIndex = 37;
            this.btnInit.Text = "Init";
            this.btnInit.UseSelectable = true;
            this.btnInit.Click += new System.EventHandler(this.btnInit_Click);
            // 
            // txtMac
            // 
            this.txtMac.Location = new System.Drawing.Point(364, 129);
            this.txtMac.Name = "txtMac";
            this.txtMac.Size = new System.Drawing.Size(293, 21);
            this.txtMac.TabIndex = 38;
            this.txtMac.Text = "TL19060001N;TL19060002N;";
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(318, 129);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(26, 19);
            this.metroLabel3.TabIndex = 39;
            this.metroLabel3.Text = "SN";
            // 
            // chkStopError
            // 
            this.chkStopError.AutoSize = true;
            this.chkStopError.Checked = true;
            this.chkStopError.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStopError.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.chkStopError.Location = new System.Drawing.Point(663, 129);
            this.chkStopError.Name = "chkStopError";
            this.chkStopError.Size = new System.Drawing.Size(123, 19);
            this.chkStopError.Style = MetroFramework.MetroColorStyle.Green;
            this.chkStopError.TabIndex = 40;
            this.chkStopError.Text = "错误后停止测试";
            this.chkStopError.UseSelectable = true;
            // 
            // DropoutTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 623);
            this.Controls.Add(this.chkStopError);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.txtMac);
            this.Controls.Add(this.btnInit);
            this.Controls.Add(this.btnTestPort);
            this.Controls.Add(this.txtPortContent);
            this.Controls.Add(this.cmbPorts);
            this.Controls.Add(this.txtStaticsInfo);
            this.Controls.Add(this.btnSelectFolder);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.txtFolder);
            this.Controls.Add(this.numInternal);
            this.Controls.Add(this.btnStopTest);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.pnlLog);
            this.Name = "DropoutTest";
            this.Resizable = false;
            this.Text = "DropoutTest";
            this.Load += new System.EventHandler(this.DropoutTest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numInternal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroPanel pnlLog;
        private MetroFramework.Controls.MetroButton btnStopTest;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroButton btnTest;
        private System.Windows.Forms.NumericUpDown numInternal;
        private System.Windows.Forms.TextBox txtFolder;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroButton btnSelectFolder;
        private System.Windows.Forms.RichTextBox txtStaticsInfo;
        private MetroFramework.Controls.MetroComboBox cmbPorts;
        private System.Windows.Forms.TextBox txtPortContent;
        private MetroFramework.Controls.MetroButton btnTestPort;
        private MetroFramework.Controls.MetroButton btnInit;
        private System.Windows.Forms.TextBox txtMac;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroCheckBox chkStopError;
    }
}
