using System.Drawing;
using System.Resources;

namespace ZENNENEX.LX.View.Properties
{
    /// <summary>
    /// Typed access to ResourceCH.resx (the Chinese string table and the search-dialog banner).
    /// </summary>
    internal class ResourceCH
    {
        static readonly ResourceManager _resourceMan = new ResourceManager("ZENNENEX.LX.View.Properties.ResourceCH", typeof(ResourceCH).Assembly);

        /// <summary>
        /// Banner shown at the top of the camera search dialog (700x277).
        /// </summary>
        internal static Bitmap title
        {
            get { return (Bitmap)_resourceMan.GetObject("title"); }
        }
    }
}
