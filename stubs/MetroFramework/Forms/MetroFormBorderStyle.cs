// Stand-in replacement for the MetroFramework UI library: the border a MetroForm draws.
namespace MetroFramework.Forms
{
    public enum MetroFormBorderStyle { None, FixedSingle }
}
