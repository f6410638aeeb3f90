/*
 * Three data kinds to choose from: X, Y and UserDefine.
 */
namespace Zennenex.LX.Plugin
{
    public enum ScanerDataType
    {
        X, Y, UserDefine
    }
}
