/*
 * Keeps snapshots of the current frame as thumbnails in a list. Add reads the display image for
 * the data type selected in the data the host sets through CurData. It copies that image into the
 * shared ImageList and adds a list item, labelled with the time of day, that points at the image.
 * Delete removes only the list items, and Clear empties both the list and the image list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;
using Zennenex.LX.Core;

namespace Zennenex.LX.Plugin
{
    /// <summary>
    /// 缩略图: "Add" keeps a thumbnail of the current frame (of the data type on the open viewer
    /// tab), "Delete" removes the selected thumbnails.
    /// </summary>
    public class ThumbsViewer : UserControl, IPlugin
    {
        private readonly ListView _lstThumbs;
        /// <summary>
        /// Every added frame is stored at 160 by 100 pixels in 24-bit colour, whatever its own
        /// size.
        /// </summary>
        private readonly ImageList _thumbs = new ImageList() { ImageSize = new Size(160, 100), ColorDepth = ColorDepth.Depth24Bit };
        private readonly MetroButton _btnAdd;
        private readonly MetroButton _btnDel;

        public ThumbsViewer()
        {
            _btnAdd = new MetroButton() { Location = new Point(4, 4), Size = new Size(80, 24), Text = CommonResource.Resource.GetString("AddThumb") };
            _btnDel = new MetroButton() { Location = new Point(88, 4), Size = new Size(80, 24), Text = CommonResource.Resource.GetString("DelThumb") };
            // Width and Height are the control's size at construction; the anchors keep the list
            // filling the area below the buttons when the control is resized.
            _lstThumbs = new ListView()
            {
                Location = new Point(0, 32),
                Size = new Size(Width, Height - 32),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                LargeImageList = _thumbs,
                View = System.Windows.Forms.View.LargeIcon
            };
            _btnAdd.Click += BtnAdd_Click;
            _btnDel.Click += BtnDel_Click;
            Controls.Add(_btnAdd);
            Controls.Add(_btnDel);
            Controls.Add(_lstThumbs);
        }

        public string Key
        {
            get { return "Thumbs"; }
        }

        /// <summary>
        /// Set from outside and read only inside this class; while it is null, Add does nothing.
        /// </summary>
        public IData CurData { private get; set; }

        public bool PluginEnabled
        {
            get { return Enabled; }
            set { Enabled = value; }
        }

        public void DataUpdated()
        {
        }

        public void ValidatePlugin(LXCarrierType type)
        {
            // Enabled for every carrier type.
            Enabled = true;
        }

        public void InitConfig()
        {
        }

        public void Clear()
        {
            // Both are cleared, so the next Add starts again at image index 0 and no item points
            // at an old image.
            _lstThumbs.Items.Clear();
            _thumbs.Images.Clear();
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // With no data, no data of the selected type, or no display image, Add returns without
            // adding anything.
            ImageData data = CurData == null ? null : CurData.GetData(CurData.SelectedType);
            if (data == null || data.DisplayImage == null)
            {
                return;
            }
            // The ImageList scales the frame down to the thumbnail size.
            _thumbs.Images.Add(new Bitmap(data.DisplayImage));
            // Count - 1 is the image just added; the label is the time of the click, for example
            // 14:03:27.512.
            _lstThumbs.Items.Add(new ListViewItem(DateTime.Now.ToString("HH:mm:ss.fff"), _thumbs.Images.Count - 1));
        }

        /// <summary>
        /// Removed thumbnails keep their place in the ImageList, so the other items' indexes stay.
        /// </summary>
        private void BtnDel_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in _lstThumbs.SelectedItems)
            {
                _lstThumbs.Items.Remove(item);
            }
        }
    }
}
