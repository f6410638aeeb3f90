using System;
using System.Drawing;

namespace Zennenex.LX.Plugin.View
{
    /// <summary>
    /// Hands the unrolled depth image of InnerWallinspectionForm on to the form, which draws the
    /// rulers and the colour legend around it itself; the combined image is therefore the depth
    /// image alone, and the receiver owns the bitmap it gets.
    /// </summary>
    public class ShowDepthImg : IDisposable
    {
        public event EventHandler<Bitmap> CombinedImageUpdated;

        /// <param name="minDepth">Lowest depth of the legend (the form labels its own legend).</param>
        /// <param name="maxDepth">Highest depth of the legend.</param>
        /// <param name="unit">Unit of the depth values.</param>
        public ShowDepthImg(float minDepth, float maxDepth, string unit)
        {
        }

        public void SetImage(Bitmap image)
        {
            CombinedImageUpdated?.Invoke(this, image);
        }

        /// <summary>
        /// Detaches the receivers, so a replaced instance no longer reaches the form.
        /// </summary>
        public void Dispose()
        {
            CombinedImageUpdated = null;
        }
    }
}
