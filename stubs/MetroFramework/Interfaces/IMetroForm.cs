// Stand-in replacement for the MetroFramework UI library: what a style manager sets on a
// Metro form.
using MetroFramework.Components;

namespace MetroFramework.Interfaces
{
    public interface IMetroForm
    {
        /// <summary>Setting it takes the manager's style.</summary>
        MetroStyleManager StyleManager { get; set; }
    }
}
