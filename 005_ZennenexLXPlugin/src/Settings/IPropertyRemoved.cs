/*
 * Declares a one-method removal callback and a point of two floats.
 */
namespace Zennenex.LX.Plugin.Settings
{
    internal interface IPropertyRemoved
    {
        void OnPropertyRemoved();
    }
    public struct fPoint
    {
        #region Fields (2) 

        public float X, Y;

        #endregion Fields 
    };
}
