// Stand-in replacement for the MetroFramework UI library: the style, theme and font enums the
// product's forms set. Only the members the code uses, plus the default a property starts at.
namespace MetroFramework
{
    public enum MetroColorStyle { Blue, Green, Teal, Red, Silver }

    public enum MetroThemeStyle { Light }

    public enum MetroButtonSize { Medium, Tall }

    public enum MetroButtonWeight { Light }

    public enum MetroLabelSize { Medium, Tall }

    public enum MetroLabelWeight { Regular, Bold }

    public enum MetroCheckBoxSize { Medium, Tall }

    public enum MetroCheckBoxWeight { Light, Bold }

    public enum MetroTextBoxSize { Medium }

    public enum MetroTabControlWeight { Regular }

    public enum MetroTileTextSize { Tall }

    public enum MetroTileTextWeight { Bold }
}
