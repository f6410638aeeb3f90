namespace Zennenex.LX.UI.Properties
{
    /// <summary>
    /// The images of Resources.resx (the toolbar, window buttons and status lights), a new Bitmap
    /// on each read.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Zennenex.LX.UI.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        private static System.Drawing.Bitmap GetBitmap(string name)
        {
            return (System.Drawing.Bitmap)ResourceManager.GetObject(name);
        }

        internal static System.Drawing.Bitmap btn_close_Hover { get { return GetBitmap("btn_close_Hover"); } }
        internal static System.Drawing.Bitmap btn_close_Normal { get { return GetBitmap("btn_close_Normal"); } }
        internal static System.Drawing.Bitmap btn_close_Press { get { return GetBitmap("btn_close_Press"); } }
        internal static System.Drawing.Bitmap btn_max_Hover { get { return GetBitmap("btn_max_Hover"); } }
        internal static System.Drawing.Bitmap btn_max_Normal { get { return GetBitmap("btn_max_Normal"); } }
        internal static System.Drawing.Bitmap btn_max_Press { get { return GetBitmap("btn_max_Press"); } }
        internal static System.Drawing.Bitmap btn_min_Hover { get { return GetBitmap("btn_min_Hover"); } }
        internal static System.Drawing.Bitmap btn_min_Normal { get { return GetBitmap("btn_min_Normal"); } }
        internal static System.Drawing.Bitmap btn_min_Press { get { return GetBitmap("btn_min_Press"); } }
        internal static System.Drawing.Bitmap btn_mmin_Hover { get { return GetBitmap("btn_mmin_Hover"); } }
        internal static System.Drawing.Bitmap btn_mmin_Normal { get { return GetBitmap("btn_mmin_Normal"); } }
        internal static System.Drawing.Bitmap btn_mmin_Press { get { return GetBitmap("btn_mmin_Press"); } }
        internal static System.Drawing.Bitmap connect { get { return GetBitmap("connect"); } }
        internal static System.Drawing.Bitmap disconnect { get { return GetBitmap("disconnect"); } }
        internal static System.Drawing.Bitmap icon_settings { get { return GetBitmap("icon_settings"); } }
        internal static System.Drawing.Bitmap saveparam { get { return GetBitmap("saveparam"); } }
        internal static System.Drawing.Bitmap snap { get { return GetBitmap("snap"); } }
        internal static System.Drawing.Bitmap stop { get { return GetBitmap("stop"); } }
        internal static System.Drawing.Bitmap video2 { get { return GetBitmap("video2"); } }
        internal static System.Drawing.Bitmap warningG1 { get { return GetBitmap("warningG1"); } }
        internal static System.Drawing.Bitmap warningR1 { get { return GetBitmap("warningR1"); } }
        internal static System.Drawing.Bitmap warningY1 { get { return GetBitmap("warningY1"); } }
    }
}
