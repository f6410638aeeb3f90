// Stand-in replacement for the MetroFramework UI library: what a style manager sets on a
// Metro control.
using MetroFramework.Components;

namespace MetroFramework.Interfaces
{
    public interface IMetroControl
    {
        MetroColorStyle Style { get; set; }

        /// <summary>Setting it takes the manager's style.</summary>
        MetroStyleManager StyleManager { get; set; }
    }
}
