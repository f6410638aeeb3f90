// Stand-in replacement for the MetroFramework UI library: the colour per style, the fonts per
// size and weight, and the drawing shared by the controls.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework
{
    internal static class MetroPaint
    {
        public static readonly Color Border = Color.FromArgb(153, 153, 153);
        public static readonly Color Hover = Color.FromArgb(230, 230, 230);
        public static readonly Color Text = Color.FromArgb(17, 17, 17);

        private static readonly Dictionary<string, Font> Fonts = new Dictionary<string, Font>();

        public static Color Of(MetroColorStyle style)
        {
            switch (style)
            {
                case MetroColorStyle.Green: return Color.FromArgb(0, 177, 89);
                case MetroColorStyle.Teal: return Color.FromArgb(0, 170, 173);
                case MetroColorStyle.Red: return Color.FromArgb(209, 17, 65);
                case MetroColorStyle.Silver: return Color.FromArgb(160, 160, 160);
                default: return Color.FromArgb(0, 122, 204);
            }
        }

        /// <summary>One shared font per pixel size and weight.</summary>
        public static Font Font(float pixels, bool bold)
        {
            string key = pixels + (bold ? "b" : "r");
            lock (Fonts)
            {
                if (!Fonts.TryGetValue(key, out Font font))
                {
                    font = new Font(Control.DefaultFont.FontFamily, pixels, bold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Pixel);
                    Fonts[key] = font;
                }
                return font;
            }
        }

        public static TextFormatFlags Flags(ContentAlignment align)
        {
            TextFormatFlags flags = TextFormatFlags.EndEllipsis;
            if ((align & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0) flags |= TextFormatFlags.HorizontalCenter;
            if ((align & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0) flags |= TextFormatFlags.Right;
            if ((align & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0) flags |= TextFormatFlags.VerticalCenter;
            if ((align & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0) flags |= TextFormatFlags.Bottom;
            return flags;
        }

        private const int Box = 13;

        /// <summary>Check box or radio button: a box (round for radio) filled in the style colour
        /// when checked, the text beside it; the box goes right when CheckAlign says so.</summary>
        public static void DrawCheck(ButtonBase c, Graphics g, bool round, CheckState state, ContentAlignment checkAlign, MetroColorStyle style)
        {
            bool right = (checkAlign & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0;
            var box = new Rectangle(right ? c.Width - Box - 1 : 0, (c.Height - Box) / 2, Box, Box);
            var text = new Rectangle(right ? 0 : Box + 4, 0, c.Width - Box - 4, c.Height);
            Color color = c.Enabled ? Of(style) : Border;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (var pen = new Pen(c.Focused ? color : Border))
            using (var brush = new SolidBrush(state == CheckState.Indeterminate ? Color.FromArgb(128, color) : color))
            {
                var inner = Rectangle.Inflate(box, -3, -3);
                if (round)
                {
                    g.FillEllipse(Brushes.White, box);
                    g.DrawEllipse(pen, box);
                    if (state != CheckState.Unchecked) g.FillEllipse(brush, inner);
                }
                else
                {
                    g.FillRectangle(Brushes.White, box);
                    g.DrawRectangle(pen, box);
                    if (state != CheckState.Unchecked) g.FillRectangle(brush, inner);
                }
            }
            TextRenderer.DrawText(g, c.Text, c.Font, text, c.Enabled ? c.ForeColor : Border,
                TextFormatFlags.VerticalCenter | (right ? TextFormatFlags.Right : TextFormatFlags.Left));
        }

        public static Size CheckSize(ButtonBase c)
        {
            Size text = TextRenderer.MeasureText(c.Text, c.Font);
            return new Size(Box + 6 + text.Width, System.Math.Max(Box, text.Height) + 2);
        }
    }
}
