/*
 * Wraps ImageControl as a plugin that shows the one camera data type chosen at construction. The
 * host sets CurData and calls DataUpdated, which fetches that type's ImageData, copies its display
 * bitmap and assigns the copy to Image. Mouse moves show the pixel position and gray value in a
 * tooltip. InitConfig and Clear drop the image, and PluginEnabled maps onto the control's Enabled
 * state.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Zennenex.LX.Components;
using Zennenex.LX.Core;

namespace Zennenex.LX.Plugin
{
    public class ImageViewer : ImageControl, IPlugin
    {
        ToolTip _tipView;
        System.ComponentModel.IContainer components;

        public LX_CAMERA_DATA_TYPE DataType { get; private set; }

        public ImageViewer(LX_CAMERA_DATA_TYPE dataType, string key)
        {
            InitializeComponent();
            _tipView = new ToolTip();
            DataType = dataType;
            Key = key;

            this.Dock = DockStyle.Fill;
        }

        protected override void OnImageMove(ImageMoveEventArgs e)
        {
            base.OnImageMove(e);

            // When no data of this type exists, no tooltip text is set, so the previous tooltip
            // stays.
            ImageData imgData = GetImageData(DataType);
            if (imgData == null) return;

            string sText = string.Format("X\t: {0}\nY\t: {1}\nValue\t: {2}", e.X.ToString(), e.Y.ToString(), imgData.GetGrayPixel(e.X, e.Y));

            _tipView.SetToolTip(this, sText);
        }

        public string Key { get; private set; }
        /// <summary>
        /// Only the setter is public, so subclasses read data through GetImageData rather than
        /// through this property.
        /// </summary>
        public IData CurData { private get; set; }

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
        /// Returns null when no data source is set, so callers must check the result.
        /// </summary>
        protected ImageData GetImageData(LX_CAMERA_DATA_TYPE datType)
        {
            if (CurData == null) return null;
            return CurData.GetData(datType);
        }

        public void DataUpdated()
        {
            if (CurData == null)
            {
                Image = null;
                return;
            }

            ImageData imgData = CurData.GetData(DataType);
            if (imgData == null)
            {
                Image = null;
                return;
            }

            // Cloning at the data's width and height gives the control its own bitmap, separate
            // from DisplayImage.
            Bitmap img = imgData.DisplayImage.Clone(new Rectangle(0, 0, imgData.Width, imgData.Height), imgData.DisplayImage.PixelFormat);
            // Bitmap.Palette returns a copy, so the grayscale ramp is written into that copy and
            // then assigned back. Entry i becomes RGB(i,i,i), so index 128 shows as mid gray.
            if (PixelFormat.Format8bppIndexed == img.PixelFormat)
            {
                ColorPalette pl = img.Palette;
                for (int i = 0; i < 256; i++)
                {
                    pl.Entries[i] = Color.FromArgb(i, i, i);
                }
                img.Palette = pl;
            }
            Image = img;
        }

        /// <summary>
        /// Enables the control whatever carrier type is passed.
        /// </summary>
        public void ValidatePlugin(LXCarrierType type)
        {
            this.Enabled = true;
        }

        public void InitConfig()
        {
            Image = null;
        }
        public void Clear()
        {
            Image = null;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        void InitializeComponent()
        {
            this.SuspendLayout();
            // ImageViewer

            this.Name = "ImageViewer";
            this.Size = new System.Drawing.Size(747, 518);

            this.ResumeLayout(false);

        }
    }
}
