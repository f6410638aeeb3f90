// Stand-in replacement for the MetroFramework UI library: one colour style shared by the forms
// and controls that are given this manager.
using System.ComponentModel;
using System.Windows.Forms;
using MetroFramework.Interfaces;

namespace MetroFramework.Components
{
    public class MetroStyleManager : Component, ISupportInitialize
    {
        private MetroColorStyle _style;
        private Control _owner;

        public MetroStyleManager()
        {
        }

        public MetroStyleManager(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>Setting it restyles the owner and the Metro controls inside it.</summary>
        public MetroColorStyle Style
        {
            get { return _style; }
            set { _style = value; Apply(_owner); }
        }

        /// <summary>The form this manager styles, with every Metro control inside it.</summary>
        public Control Owner
        {
            get { return _owner; }
            set { _owner = value; Apply(_owner); }
        }

        private void Apply(Control control)
        {
            if (control == null)
            {
                return;
            }
            if (control is IMetroForm form)
            {
                form.StyleManager = this;
            }
            if (control is IMetroControl metro)
            {
                metro.StyleManager = this;
            }
            foreach (Control child in control.Controls)
            {
                Apply(child);
            }
        }

        // The designer brackets its settings with these; the manager applies each at once.
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
