/*
 * Loads a point cloud from a text file of whitespace-separated x y z values, groups the points
 * into profiles by exact y value, and passes the points and per-profile counts to
 * FeatureDetector.mult_profile_glue_detect. The file button fills cloudPoints and yValueStates,
 * and the calculate button reads both. Calculating before any file is loaded passes empty arrays.
 * Only a false return from the detector is reported, through a message box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;

namespace Zennenex.LX.Plugin
{
    public class GlueDetectionForm : MetroForm
    {
        /// <summary>
        /// Replaced as a whole on each confirmed file pick; a cancelled dialog leaves the previous
        /// cloud in place.
        /// </summary>
        private List<LXPoint> cloudPoints = new List<LXPoint>();
        /// <summary>
        /// Maps each distinct y to the number of points with exactly that y, so y values of 0, 0
        /// and 0.025 give {0: 2, 0.025: 1}. Keys are compared as exact doubles, so 0.025 and
        /// 0.0250001 form separate profiles.
        /// </summary>
        private Dictionary<double, int> yValueStates = new Dictionary<double, int>();

        private System.ComponentModel.IContainer components = null;

        private MetroPanel pnlForm;
        private MetroPanel pnl3DFolder;
        private MetroPanel pnl2DParam;
        private MetroPanel pnl2DArea;
        private MetroPanel pnlParam;
        private MetroButton btnSelectedTxtFile;
        private MetroButton btnCalculateGlueParam;
        private MetroPanel metroPanel2;
        private MetroPanel metroPanel1;
        private MetroTextBox txtYAxisSteps;
        private MetroLabel metroLabel3;
        private MetroTextBox txtPerCalProfileNum;
        private MetroLabel metroLabel2;
        private MetroPanel metroPanel3;
        private MetroLabel metroLabel1;


        public GlueDetectionForm()
        {
            InitializeComponent();
        }

        private void btnSelectedTxtFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofDialog = new OpenFileDialog())
            {
                ofDialog.Filter = "文本文件|*.txt|所有文件|*.*";
                ofDialog.Title = "选择点云TXT文件";
                if (ofDialog.ShowDialog() == DialogResult.OK)
                {
                    string path = ofDialog.FileName;
                    // 现在，调用读取方法
                    cloudPoints = ConvertToLXPoint(path);
                }
            }
        }

        /// <summary>
        /// Reads the file line by line and skips blank lines. Each valid line adds a point and
        /// increments that point's y count.
        /// </summary>
        private List<LXPoint> ConvertToLXPoint(string path)
        {
            // Cleared first so the counts describe only the file being read and do not add to the
            // counts from an earlier file.
            yValueStates.Clear();
            List<LXPoint> lxPoints = new List<LXPoint>();
            using (StreamReader reader = new StreamReader(path))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (!string.IsNullOrWhiteSpace(line))
                    {
                        string[] parts = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries); // 假设是空格或制表符分隔
                        // Lines with fewer than three fields, or with non-numeric fields, are skipped silently. Fields beyond
                        // the third are ignored.
                        double x, y, z;
                        if (parts.Length >= 3
                            && double.TryParse(parts[0].Trim(), out x)
                            && double.TryParse(parts[1].Trim(), out y)
                            && double.TryParse(parts[2].Trim(), out z))
                        {
                            lxPoints.Add(new LXPoint { x = x, y = y, z = z });
                            if (yValueStates.ContainsKey(y))
                            {
                                yValueStates[y] += 1;
                            }
                            else
                            {
                                yValueStates[y] = 1;
                            }
                        }
                    }
                }
            }
            return lxPoints;
        }

        private void btnCalculateGlueParam_Click(object sender, EventArgs e)
        {
            LXPoint[] lXPoints = cloudPoints.ToArray();
            // Each entry of ind_prof is one profile's point count. For example, 30 points over
            // three y values with 10 points each give {10, 10, 10} and i_prof_num 3.
            int[] ind_prof = yValueStates.Values.ToArray();
            int i_prof_num = yValueStates.Keys.Count();
            // The step and the profile batch size are read from the two text boxes; text that
            // cannot be read falls back to 0.025 and 10.
            int perCalProfileNum;
            if (!int.TryParse(txtPerCalProfileNum.Text.Trim(), out perCalProfileNum))
            {
                perCalProfileNum = 10;
            }
            float prof_xy;
            if (!float.TryParse(txtYAxisSteps.Text.Trim(), out prof_xy))
            {
                prof_xy = 0.025f;
            }
            // Output buffers hold one slot per profile. They are passed by ref, so the detector
            // may fill or replace them.
            LXPoint[] p_zlim = new LXPoint[i_prof_num];
            LXPoint[] p_wlim = new LXPoint[i_prof_num];
            float[] e_wz = new float[i_prof_num];
            float[] e_ty = new float[i_prof_num];
            float[] e_tz = new float[i_prof_num];
            float e_vz = 0;
            int e_valid = 0;
            FeatureDetector detector = new FeatureDetector();
            // Only a false return is surfaced to the user. A true return shows nothing.
            if (!detector.mult_profile_glue_detect(lXPoints, ind_prof, perCalProfileNum, prof_xy, ref p_zlim, ref p_wlim, ref e_wz, ref e_ty, ref e_tz, ref e_vz, ref e_valid))
            {
                MessageBox.Show("计算失败！");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the nested panel layout and wires both button handlers. The text boxes start at
        /// "10" and "0.025", which match the parsing fallbacks in the calculate handler.
        /// </summary>
        private void InitializeComponent()
        {
            pnlForm = new MetroFramework.Controls.MetroPanel();
            pnl3DFolder = new MetroFramework.Controls.MetroPanel();
            pnl2DParam = new MetroFramework.Controls.MetroPanel();
            pnl2DArea = new MetroFramework.Controls.MetroPanel();
            pnlParam = new MetroFramework.Controls.MetroPanel();
            btnCalculateGlueParam = new MetroFramework.Controls.MetroButton();
            btnSelectedTxtFile = new MetroFramework.Controls.MetroButton();
            metroPanel1 = new MetroFramework.Controls.MetroPanel();
            metroPanel2 = new MetroFramework.Controls.MetroPanel();
            metroLabel1 = new MetroFramework.Controls.MetroLabel();
            metroLabel2 = new MetroFramework.Controls.MetroLabel();
            txtPerCalProfileNum = new MetroFramework.Controls.MetroTextBox();
            txtYAxisSteps = new MetroFramework.Controls.MetroTextBox();
            metroLabel3 = new MetroFramework.Controls.MetroLabel();
            metroPanel3 = new MetroFramework.Controls.MetroPanel();
            pnlForm.SuspendLayout();
            pnl2DParam.SuspendLayout();
            pnlParam.SuspendLayout();
            metroPanel1.SuspendLayout();
            metroPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // pnlForm
            // 
            pnlForm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlForm.Controls.Add(pnl3DFolder);
            pnlForm.Controls.Add(pnl2DParam);
            pnlForm.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlForm.HorizontalScrollbarBarColor = true;
            pnlForm.HorizontalScrollbarHighlightOnWheel = false;
            pnlForm.HorizontalScrollbarSize = 10;
            pnlForm.Location = new System.Drawing.Point(20, 60);
            pnlForm.Name = "pnlForm";
            pnlForm.Size = new System.Drawing.Size(930, 788);
            pnlForm.TabIndex = 0;
            pnlForm.VerticalScrollbarBarColor = true;
            pnlForm.VerticalScrollbarHighlightOnWheel = false;
            pnlForm.VerticalScrollbarSize = 10;
            // 
            // pnl3DFolder
            // 
            pnl3DFolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl3DFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            pnl3DFolder.HorizontalScrollbarBarColor = true;
            pnl3DFolder.HorizontalScrollbarHighlightOnWheel = false;
            pnl3DFolder.HorizontalScrollbarSize = 10;
            pnl3DFolder.Location = new System.Drawing.Point(0, 554);
            pnl3DFolder.Name = "pnl3DFolder";
            pnl3DFolder.Size = new System.Drawing.Size(928, 232);
            pnl3DFolder.TabIndex = 3;
            pnl3DFolder.VerticalScrollbarBarColor = true;
            pnl3DFolder.VerticalScrollbarHighlightOnWheel = false;
            pnl3DFolder.VerticalScrollbarSize = 10;
            // 
            // pnl2DParam
            // 
            pnl2DParam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl2DParam.Controls.Add(pnl2DArea);
            pnl2DParam.Controls.Add(pnlParam);
            pnl2DParam.Dock = System.Windows.Forms.DockStyle.Top;
            pnl2DParam.HorizontalScrollbarBarColor = true;
            pnl2DParam.HorizontalScrollbarHighlightOnWheel = false;
            pnl2DParam.HorizontalScrollbarSize = 10;
            pnl2DParam.Location = new System.Drawing.Point(0, 0);
            pnl2DParam.Name = "pnl2DParam";
            pnl2DParam.Size = new System.Drawing.Size(928, 554);
            pnl2DParam.TabIndex = 2;
            pnl2DParam.VerticalScrollbarBarColor = true;
            pnl2DParam.VerticalScrollbarHighlightOnWheel = false;
            pnl2DParam.VerticalScrollbarSize = 10;
            // 
            // pnl2DArea
            // 
            pnl2DArea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl2DArea.Dock = System.Windows.Forms.DockStyle.Fill;
            pnl2DArea.HorizontalScrollbarBarColor = true;
            pnl2DArea.HorizontalScrollbarHighlightOnWheel = false;
            pnl2DArea.HorizontalScrollbarSize = 10;
            pnl2DArea.Location = new System.Drawing.Point(382, 0);
            pnl2DArea.Name = "pnl2DArea";
            pnl2DArea.Size = new System.Drawing.Size(544, 552);
            pnl2DArea.TabIndex = 3;
            pnl2DArea.VerticalScrollbarBarColor = true;
            pnl2DArea.VerticalScrollbarHighlightOnWheel = false;
            pnl2DArea.VerticalScrollbarSize = 10;
            // 
            // pnlParam
            // 
            pnlParam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlParam.Controls.Add(metroPanel3);
            pnlParam.Controls.Add(metroLabel1);
            pnlParam.Controls.Add(metroPanel2);
            pnlParam.Controls.Add(metroPanel1);
            pnlParam.Dock = System.Windows.Forms.DockStyle.Left;
            pnlParam.HorizontalScrollbarBarColor = true;
            pnlParam.HorizontalScrollbarHighlightOnWheel = false;
            pnlParam.HorizontalScrollbarSize = 10;
            pnlParam.Location = new System.Drawing.Point(0, 0);
            pnlParam.Name = "pnlParam";
            pnlParam.Size = new System.Drawing.Size(382, 552);
            pnlParam.TabIndex = 2;
            pnlParam.VerticalScrollbarBarColor = true;
            pnlParam.VerticalScrollbarHighlightOnWheel = false;
            pnlParam.VerticalScrollbarSize = 10;
            // 
            // btnCalculateGlueParam
            // 
            btnCalculateGlueParam.Location = new System.Drawing.Point(200, 27);
            btnCalculateGlueParam.Name = "btnCalculateGlueParam";
            btnCalculateGlueParam.Size = new System.Drawing.Size(145, 35);
            btnCalculateGlueParam.TabIndex = 3;
            btnCalculateGlueParam.Text = "计算胶体数据";
            btnCalculateGlueParam.UseSelectable = true;
            btnCalculateGlueParam.Click += btnCalculateGlueParam_Click;
            // 
            // btnSelectedTxtFile
            // 
            btnSelectedTxtFile.Location = new System.Drawing.Point(36, 27);
            btnSelectedTxtFile.Name = "btnSelectedTxtFile";
            btnSelectedTxtFile.Size = new System.Drawing.Size(110, 35);
            btnSelectedTxtFile.TabIndex = 2;
            btnSelectedTxtFile.Text = "选择点云文件";
            btnSelectedTxtFile.UseSelectable = true;
            btnSelectedTxtFile.Click += btnSelectedTxtFile_Click;
            // 
            // metroPanel1
            // 
            metroPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            metroPanel1.Controls.Add(btnCalculateGlueParam);
            metroPanel1.Controls.Add(btnSelectedTxtFile);
            metroPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            metroPanel1.HorizontalScrollbarBarColor = true;
            metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            metroPanel1.HorizontalScrollbarSize = 10;
            metroPanel1.Location = new System.Drawing.Point(0, 0);
            metroPanel1.Name = "metroPanel1";
            metroPanel1.Size = new System.Drawing.Size(380, 88);
            metroPanel1.TabIndex = 4;
            metroPanel1.VerticalScrollbarBarColor = true;
            metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            metroPanel1.VerticalScrollbarSize = 10;
            // 
            // metroPanel2
            // 
            metroPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            metroPanel2.Controls.Add(txtYAxisSteps);
            metroPanel2.Controls.Add(metroLabel3);
            metroPanel2.Controls.Add(txtPerCalProfileNum);
            metroPanel2.Controls.Add(metroLabel2);
            metroPanel2.HorizontalScrollbarBarColor = true;
            metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            metroPanel2.HorizontalScrollbarSize = 10;
            metroPanel2.Location = new System.Drawing.Point(0, 99);
            metroPanel2.Name = "metroPanel2";
            metroPanel2.Size = new System.Drawing.Size(381, 100);
            metroPanel2.TabIndex = 5;
            metroPanel2.VerticalScrollbarBarColor = true;
            metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            metroPanel2.VerticalScrollbarSize = 10;
            // 
            // metroLabel1
            // 
            metroLabel1.AutoSize = true;
            metroLabel1.Location = new System.Drawing.Point(9, 89);
            metroLabel1.Name = "metroLabel1";
            metroLabel1.Size = new System.Drawing.Size(65, 19);
            metroLabel1.TabIndex = 6;
            metroLabel1.Text = "参数设置";
            // 
            // metroLabel2
            // 
            metroLabel2.AutoSize = true;
            metroLabel2.Location = new System.Drawing.Point(25, 20);
            metroLabel2.Name = "metroLabel2";
            metroLabel2.Size = new System.Drawing.Size(121, 19);
            metroLabel2.TabIndex = 2;
            metroLabel2.Text = "单次计算轮廓数：";
            // 
            // txtPerCalProfileNum
            // 
            txtPerCalProfileNum.CustomButton.Image = null;
            txtPerCalProfileNum.CustomButton.Location = new System.Drawing.Point(79, 1);
            txtPerCalProfileNum.CustomButton.Name = "";
            txtPerCalProfileNum.CustomButton.Size = new System.Drawing.Size(21, 21);
            txtPerCalProfileNum.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            txtPerCalProfileNum.CustomButton.TabIndex = 1;
            txtPerCalProfileNum.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            txtPerCalProfileNum.CustomButton.UseSelectable = true;
            txtPerCalProfileNum.CustomButton.Visible = false;
            txtPerCalProfileNum.Lines = new string[] { "10" };
            txtPerCalProfileNum.Location = new System.Drawing.Point(157, 20);
            txtPerCalProfileNum.MaxLength = 32767;
            txtPerCalProfileNum.Name = "txtPerCalProfileNum";
            txtPerCalProfileNum.PasswordChar = '\0';
            txtPerCalProfileNum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtPerCalProfileNum.SelectedText = "";
            txtPerCalProfileNum.SelectionLength = 0;
            txtPerCalProfileNum.SelectionStart = 0;
            txtPerCalProfileNum.ShortcutsEnabled = true;
            txtPerCalProfileNum.Size = new System.Drawing.Size(101, 23);
            txtPerCalProfileNum.TabIndex = 3;
            txtPerCalProfileNum.Text = "10";
            txtPerCalProfileNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtPerCalProfileNum.UseSelectable = true;
            txtPerCalProfileNum.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            txtPerCalProfileNum.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtYAxisSteps
            // 
            txtYAxisSteps.CustomButton.Image = null;
            txtYAxisSteps.CustomButton.Location = new System.Drawing.Point(79, 1);
            txtYAxisSteps.CustomButton.Name = "";
            txtYAxisSteps.CustomButton.Size = new System.Drawing.Size(21, 21);
            txtYAxisSteps.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            txtYAxisSteps.CustomButton.TabIndex = 1;
            txtYAxisSteps.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            txtYAxisSteps.CustomButton.UseSelectable = true;
            txtYAxisSteps.CustomButton.Visible = false;
            txtYAxisSteps.Lines = new string[] { "0.025" };
            txtYAxisSteps.Location = new System.Drawing.Point(157, 58);
            txtYAxisSteps.MaxLength = 32767;
            txtYAxisSteps.Name = "txtYAxisSteps";
            txtYAxisSteps.PasswordChar = '\0';
            txtYAxisSteps.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtYAxisSteps.SelectedText = "";
            txtYAxisSteps.SelectionLength = 0;
            txtYAxisSteps.SelectionStart = 0;
            txtYAxisSteps.ShortcutsEnabled = true;
            txtYAxisSteps.Size = new System.Drawing.Size(101, 23);
            txtYAxisSteps.TabIndex = 5;
            txtYAxisSteps.Text = "0.025";
            txtYAxisSteps.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtYAxisSteps.UseSelectable = true;
            txtYAxisSteps.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            txtYAxisSteps.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel3
            // 
            metroLabel3.AutoSize = true;
            metroLabel3.Location = new System.Drawing.Point(25, 58);
            metroLabel3.Name = "metroLabel3";
            metroLabel3.Size = new System.Drawing.Size(101, 19);
            metroLabel3.TabIndex = 4;
            metroLabel3.Text = "Y轴移动间隔：";
            // 
            // metroPanel3
            // 
            metroPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            metroPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            metroPanel3.HorizontalScrollbarBarColor = true;
            metroPanel3.HorizontalScrollbarHighlightOnWheel = false;
            metroPanel3.HorizontalScrollbarSize = 10;
            metroPanel3.Location = new System.Drawing.Point(0, 198);
            metroPanel3.Name = "metroPanel3";
            metroPanel3.Size = new System.Drawing.Size(380, 352);
            metroPanel3.TabIndex = 7;
            metroPanel3.VerticalScrollbarBarColor = true;
            metroPanel3.VerticalScrollbarHighlightOnWheel = false;
            metroPanel3.VerticalScrollbarSize = 10;
            // 
            // GlueDetectionForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(970, 868);
            Controls.Add(pnlForm);
            Name = "GlueDetectionForm";
            Style = MetroFramework.MetroColorStyle.Green;
            Text = "GlueDetectionForm";
            pnlForm.ResumeLayout(false);
            pnl2DParam.ResumeLayout(false);
            pnlParam.ResumeLayout(false);
            pnlParam.PerformLayout();
            metroPanel1.ResumeLayout(false);
            metroPanel2.ResumeLayout(false);
            metroPanel2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
