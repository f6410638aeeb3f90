/*
 * Saves camera frames, as 8-bit grayscale BMP files, into a folder the user picks, and can also
 * write each frame's profile data as a TIFF in a Profile subfolder. Frames arrive through the
 * camera's ImageCaptured event, which keeps the latest one in _tmpImgDS. In time mode a form timer
 * saves that latest frame on every tick. In trigger mode the event handler starts one background
 * save per frame and tracks it in _saveTasks. Stopping waits for those saves, then stacks the
 * Profile TIFFs into one image. Status lines from either path reach the RichTextBox through
 * UpdateSaveInfo.
 */
#region using


using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

using MetroFramework.Forms;
using MetroFramework.Controls;

using Zennenex.LX.Components;
using Zennenex.LX.Core;
using CommonResource = Zennenex.LX.Plugin.CommonResource;
using System.Threading.Tasks;
using System.Drawing.Drawing2D;
#endregion

namespace Zennenex.LX.UI
{
    public partial class SaveImageInBatchForm : MetroForm
    {
        /// <summary>
        /// May be null; every camera call and the start button check for that.
        /// </summary>
        private LXCamera _hCamera;
        /// <summary>
        /// A Windows Forms timer, so its Tick handler and the saves it makes run on the UI thread.
        /// </summary>
        private Timer _captureTimer;

        /// <summary>
        /// Gates only the timer path; trigger mode is controlled by _saveAsTrigger.
        /// </summary>
        private bool _saveImg;
        private ImageDataSet _tmpImgDS;
        /// <summary>
        /// Shared save counter, reset to 0 at each start and used as the file-name suffix and the
        /// profile file name.
        /// </summary>
        private int _curIdx;
        private string save_path = string.Empty;

        private Color _errColor = Color.Red;
        private Font _errFont;

        private string _fileName = string.Empty;
        private bool _saveProfile;
        private string _tempTimeStamp = string.Empty;
        /// <summary>
        /// Composite format filled with five values: index, frame timestamp, save time, BMP path
        /// and result text.
        /// </summary>
        private string InfoFormat = CommonResource.Resource.GetString("InfoFormat");
        private bool _saveAsTrigger;
        /// <summary>
        /// Locked on itself because the capture handler adds to it while the stop button drains it.
        /// </summary>
        private readonly List<Task> _saveTasks = new List<Task>();

        public SaveImageInBatchForm(LXCamera camera)
        {
            InitializeComponent();
            _hCamera = camera;
            // Overrides the designer's trackbar value of 100 so the trackbar, the text box and the
            // timer all start at 50 ms.
            this.tbInterval.Value = 50;
            this.txtInterval.Text = "50";
            _captureTimer = new Timer() { Interval = 50 };
            _captureTimer.Tick += _captureTimer_Tick;
            _errFont = new Font(this.Font, FontStyle.Bold);
            if (_hCamera != null)
                _hCamera.ImageCaptured += _hCamera_ImageCaptured;
            ChangeLanguage();
        }

        private void ChangeLanguage()
        {
            lblAcquisitionInterval.Text = CommonResource.Resource.GetString("AcquisitionInterval");
            btnSave.Text = CommonResource.Resource.GetString("StartCollecting");
            btnStopSave.Text = CommonResource.Resource.GetString("StopCollecting");
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Stopping the timer and unsubscribing before StopVideo means no frame is saved after
            // the form starts closing.
            base.OnFormClosing(e);
            _captureTimer.Stop();
            if (_hCamera != null)
            {
                _hCamera.ImageCaptured -= _hCamera_ImageCaptured;
                _hCamera.StopVideo();
            }
        }

        private void _hCamera_ImageCaptured(object sender, ImageEventArgs e)
        {
            if (e.ImageSet != null && e.ImageSet.Image != null)
            {
                // The latest frame is always stored, even while not saving, so a timer tick right
                // after start has something to write.
                _tmpImgDS = e.ImageSet;
                if (_saveAsTrigger)
                {
                    if (_tmpImgDS != null)
                    {
                        // Post-increment gives the first frame index 0. The index and frame are
                        // copied to locals so the task still uses them after a newer frame
                        // replaces _tmpImgDS.
                        int idx = _curIdx++;
                        var imgDS = _tmpImgDS;
                        lock (_saveTasks)
                        {
                            // Pruning finished tasks keeps the list to the saves still running.
                            _saveTasks.RemoveAll(t => t.IsCompleted);
                            _saveTasks.Add(Task.Run(() => { SaveImage(imgDS, idx); }));
                        }
                    }
                }
            }
        }

        private void _captureTimer_Tick(object sender, EventArgs e)
        {
            if (!_saveImg)
            {
                return;
            }

            // _tmpImgDS is not cleared after saving, so each tick writes whatever frame was last
            // received.
            if (_tmpImgDS != null)
            {
                SaveImage(_tmpImgDS, _curIdx);
                _curIdx++;
            }
        }

        private void SaveImage(ImageDataSet tmpImgDS, int idx)
        {
            // The index suffix keeps names distinct when two saves fall within the same hundredth
            // of a second.
            var fileName = Path.Combine(save_path, DateTime.Now.ToString("yyyyMMddHHmmssff") + "-" + idx.ToString() + ".bmp");
            var saveResult = true;
            if (tmpImgDS != null)
            {
                // Locking on the frame's image means a timer save and a trigger save of the same
                // frame cannot clone it at the same time.
                lock (tmpImgDS.Image)
                {
                    try
                    {
                        var clone = tmpImgDS.Image.DisplayImage.Clone(new Rectangle(0, 0, tmpImgDS.Image.Width, tmpImgDS.Image.Height), PixelFormat.Format8bppIndexed);
                        // Bitmap.Palette returns a copy, so the entries are edited and then
                        // assigned back. Entry i becomes (i,i,i), so pixel value 200 shows as
                        // mid-light gray.
                        var palett = clone.Palette;
                        for (int i = 0; i < 256; i++)
                        {
                            palett.Entries[i] = Color.FromArgb(i, i, i);
                        }
                        clone.Palette = palett;

                        if (clone != null)
                        {
                            clone.Save(fileName, ImageFormat.Bmp);
                            clone.Dispose();

                            if (_saveProfile)
                            {
                                // Profile files are named only by index, for example 7.tiff, and
                                // the sort in btnStopSave_Click relies on this.
                                string rootPath = save_path + "\\Profile";
                                if (!Directory.Exists(rootPath))
                                {
                                    Directory.CreateDirectory(rootPath);
                                }
                                // The result picks the Success or Failed text, and on failure the
                                // line is shown in red bold.
                                saveResult =
                                    ((ImageData)tmpImgDS.ProfileData).SaveToFile(string.Format("{0}\\{1}.tiff", rootPath,
                                        idx));

                            }

                            UpdateSaveInfo(string.Format(InfoFormat, idx, tmpImgDS.TimeStamp, DateTime.Now.ToString("MM-dd hh:mm:ss.ffff"), fileName, saveResult ? CommonResource.Resource.GetString("Success") : CommonResource.Resource.GetString("Failed")), saveResult ? this.ForeColor : _errColor, saveResult ? this.Font : _errFont);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed save is only logged; no line appears in the info box.
                        LogManager.Instance.Log(ex.ToString(), LogLevel.Error);
                    }
                }

                tmpImgDS = null;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (_hCamera == null)
            {
                return;
            }


            FolderBrowserDialog browser = new FolderBrowserDialog();
            // The dialog opens at the previous folder, and cancelling leaves every setting
            // unchanged.
            browser.SelectedPath = save_path;
            if (browser.ShowDialog() == DialogResult.OK)
            {
                _saveImg = true;
                save_path = browser.SelectedPath;

                this.btnSave.Enabled = false;
                _saveProfile = chkOutputProfile.Checked;
                _curIdx = 0;
                // The interval is read only here, so moving the trackbar during a run takes effect
                // at the next start.
                if (rbSaveAsTime.Checked)
                {
                    _captureTimer.Enabled = true;
                    _captureTimer.Interval = tbInterval.Value;
                }

                // All settings are set before StartVideo because frames, and with them trigger
                // saves, can begin arriving as soon as video starts.
                _saveAsTrigger = rbSaveAsTrigger.Checked;
                if (_hCamera != null)
                {
                    _hCamera.StartVideo();
                }
            }
        }

        private void btnStopSave_Click(object sender, EventArgs e)
        {
            this._saveImg = false;
            btnSave.Enabled = true;
            _captureTimer.Stop();
            _captureTimer.Enabled = false;
            if (_hCamera != null)
            {
                _hCamera.StopVideo();
            }

            Task[] pending;
            lock (_saveTasks)
            {
                // The list is copied under the lock and waited on outside it, so the capture
                // handler is never blocked on the lock during the wait.
                pending = _saveTasks.ToArray();
                _saveTasks.Clear();
            }
            // Saves report through BeginInvoke and never wait for the UI thread, so waiting here
            // on the UI thread does not stall them.
            Task.WaitAll(pending);

            // When stop gathering images, combine the collected images to a large picture
            string rootPath = save_path + "\\Profile";
            // The folder can also hold TIFFs from earlier runs into the same save folder, and all
            // of them are combined.
            if (Directory.Exists(rootPath))
            {
                // Sorting by name length, then by name, gives numeric order for integer names:
                // 9.tiff sorts before 10.tiff, which plain ordinal order would reverse.
                DirectoryInfo TheFolder = new DirectoryInfo(rootPath);
                //遍历文件夹
                FileInfo[] files = TheFolder.GetFiles("*.tiff", SearchOption.TopDirectoryOnly).OrderBy(f => f.Name.Length).ThenBy(f => f.Name, StringComparer.Ordinal).ToArray();
                CombineImages(files, Path.Combine(save_path, "FinalImage_V.tiff"), ImageMergeOrientation.Vertical);
            }
        }


        /// <summary>
        /// 拼接图片，每张图都通过重画方式添加到拼接图中；该方法不用管图片大小，一致和不一致都可
        /// </summary>
        /// <param name="files"></param>
        /// <param name="toPath"></param>
        void CombineImages(FileInfo[] files, string toPath, ImageMergeOrientation mergeType = ImageMergeOrientation.Vertical)
        {
            if (files.Length == 0)
            {
                return;
            }
            // The images are loaded once only to measure the canvas and are disposed at once, so
            // only one file is open at a time while drawing.
            List<Image> iamges = files.Select(f => Image.FromFile(f.FullName)).ToList();

            // With three profiles of 100x10, 120x10 and 90x10 stacked vertically, the canvas is
            // 120 wide and 30 high.
            int width = (mergeType == ImageMergeOrientation.Horizontal) ? iamges.Sum(img => img.Width) : iamges.Max(img => img.Width);
            int height = mergeType == ImageMergeOrientation.Vertical ? iamges.Sum(img => img.Height) : iamges.Max(img => img.Height);  //横向、纵向都可以
            foreach (var image in iamges)
            {
                image.Dispose();
            }

            Bitmap subImageBit = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(subImageBit);
            // Area not covered by a narrower image keeps this background color.
            g.Clear(System.Drawing.SystemColors.AppWorkspace);  //清除画布
                                                                //定义x,y,依次来确定图片的位置
            int FromX = width, FromY = height, i = 0;
            foreach (var fileToMerge in files)
            {
                // At most 10000 images are drawn, because i counts the images already drawn.
                if (i > 9999)
                {
                    break;
                }
                Image img = Image.FromFile(fileToMerge.FullName);
                if (i == 0)
                {
                    // The first image sets the running offsets to its own size, so each next image
                    // starts where the previous one ended.
                    g.DrawImage(img, new Point(0, 0));
                    ++i;

                    FromX = img.Width;
                    FromY = img.Height;
                }
                else
                {
                    switch (mergeType)
                    {
                        case ImageMergeOrientation.Horizontal:
                            g.DrawImage(img, new Point(FromX, 0));
                            FromX += img.Width + 2;//+2是为了拼接处为一个像素距离
                            break;
                        case ImageMergeOrientation.Vertical:
                            // Vertical stacking keeps x at 0 and advances y by each height.
                            // Heights 10, 10, 10 give y offsets 0, 10 and 20.
                            g.DrawImage(img, new Point(0, FromY));
                            FromY += img.Height;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException("mergeType");
                    }
                    ++i;
                }
                img.Dispose();
            }
            g.Dispose();
            subImageBit.Save(toPath, ImageFormat.Tiff);
            subImageBit.Dispose();
        }

        #region Update Info


        /// <summary>
        /// Trigger-mode saves call this from pool threads and are posted to the UI thread. Timer
        /// saves are already on the UI thread and update the box directly.
        /// </summary>
        private void UpdateSaveInfo(string str, Color color, Font font)
        {
            if (this.InvokeRequired)
            {
                Action<string, Color, Font> actionDelegate =
                    delegate (string sstr, Color scolor, Font sfont)
                    {
                        this.txtInfo.SuspendLayout();
                        // Color and font are set on the current selection before appending so the
                        // new line is shown with them.
                        this.txtInfo.SelectionColor = scolor;
                        this.txtInfo.SelectionFont = sfont;
                        this.txtInfo.AppendText(sstr + Environment.NewLine);
                        this.txtInfo.ScrollToCaret();
                        this.txtInfo.ResumeLayout();
                    };
                this.BeginInvoke(actionDelegate, str, color, font);
            }
            else
            {
                this.txtInfo.SuspendLayout();
                this.txtInfo.SelectionColor = color;
                this.txtInfo.SelectionFont = font;
                this.txtInfo.AppendText(str + Environment.NewLine);
                this.txtInfo.ScrollToCaret();
                this.txtInfo.ResumeLayout();
            }
        }

        void UpdateText(TextBox txtBox, int value)
        {
            // Resets the red error color that txtInterval_Validated sets.
            txtBox.ForeColor = Color.FromArgb(0, 0, 0);
            txtBox.Text = string.Format("{0}", value);
        }

        private void tbInterval_Scroll(object sender, ScrollEventArgs e)
        {
            UpdateText(this.txtInterval, this.tbInterval.Value);

        }

        private void UpdateTrackBar(TextBox txtBox, MetroTrackBar tb)
        {
            int i;
            // Text that is not a number is replaced by the trackbar's value, so the two controls
            // stay in step.
            if (int.TryParse(txtBox.Text, out i))
            {
                tb.Value = i;
            }
            else
            {
                UpdateText(txtBox, tb.Value);
            }
        }
        #endregion update

        private void txtInterval_Validated(object sender, EventArgs e)
        {
            int interval;
            // Out-of-range input leaves the trackbar unchanged and marks the text red until Enter
            // is pressed.
            if (!int.TryParse(txtInterval.Text, out interval) || interval < this.tbInterval.Minimum || interval > this.tbInterval.Maximum)
            {
                txtInterval.ForeColor = Color.FromArgb(255, 0, 0);
                MessageBox.Show("Please Input Correct Number Between 25 And 60000 ！\n Then Press Enter Key!");
            }
            else
            {
                UpdateTrackBar(txtInterval, tbInterval);
            }

        }

        private void txtInterval_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int value;
                if (!int.TryParse(txtInterval.Text, out value))
                    value = this.tbInterval.Value;
                // Values are clamped in two steps. The first step raises anything below the
                // minimum, the second replaces anything above the maximum. For example, 10 becomes
                // 25, 70000 becomes 60000, and "abc" becomes the current trackbar value.
                txtInterval.Text = value < this.tbInterval.Minimum ? this.tbInterval.Minimum.ToString() : value.ToString();
                txtInterval.Text = value > this.tbInterval.Maximum ? this.tbInterval.Maximum.ToString() : txtInterval.Text;
                UpdateTrackBar(txtInterval, this.tbInterval);
                txtInterval.ForeColor = Color.FromArgb(0, 0, 0);
            }
        }

        private void txtInterval_Leave(object sender, EventArgs e)
        {
            int value;
            if (!int.TryParse(txtInterval.Text, out value))
                value = string.IsNullOrEmpty(txtInterval.Text) ? this.tbInterval.Minimum : this.tbInterval.Value;
            txtInterval.Text = value < this.tbInterval.Minimum ? this.tbInterval.Minimum.ToString() : value.ToString();
            txtInterval.Text = value > this.tbInterval.Maximum ? this.tbInterval.Maximum.ToString() : txtInterval.Text;
            UpdateTrackBar(txtInterval, this.tbInterval);
        }


        private enum ImageMergeOrientation
        {
            Horizontal,
            Vertical
        }
    }
}
