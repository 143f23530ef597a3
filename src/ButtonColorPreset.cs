/*
 * Lists five color presets by name only, with no color values attached here; the last two members
 * carry naming-rule suppressions.
 */
using System.Diagnostics.CodeAnalysis;

namespace SylaLor.Controls
{
    public enum ButtonColorPreset
    {
        Green,
        Red,
        Blue,
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        VelveRixGreen,
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        VelverixLightGreen
    }
}
