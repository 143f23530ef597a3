// Stand-in for MaterialSkin: the colour enums and the ColorScheme built from them.
using System.Drawing;

namespace MaterialSkin
{
    /// <summary>
    /// Primary colours, each valued at its RGB number.
    /// </summary>
    public enum Primary
    {
        Grey600 = 0x757575,
        Grey700 = 0x616161,
        Grey900 = 0x212121
    }

    /// <summary>
    /// Accent colours; callers cast an RGB number to it.
    /// </summary>
    public enum Accent
    {
    }

    /// <summary>
    /// Text shades, each valued at its RGB number.
    /// </summary>
    public enum TextShade
    {
        WHITE = 0xFFFFFF
    }

    /// <summary>
    /// Turns the RGB numbers it is given into opaque colours.
    /// </summary>
    public class ColorScheme
    {
        public readonly Color PrimaryColor;
        public readonly Color AccentColor;
        public readonly Brush AccentBrush;

        public ColorScheme(Primary primary, Primary darkPrimary, Primary lightPrimary, Accent accent, TextShade textShade)
        {
            this.PrimaryColor = ToColor((int)primary);
            this.AccentColor = ToColor((int)accent);
            this.AccentBrush = new SolidBrush(this.AccentColor);
        }

        private static Color ToColor(int rgb)
        {
            return Color.FromArgb(255, Color.FromArgb(rgb));
        }
    }
}
