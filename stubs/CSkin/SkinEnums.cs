// Stand-in for CSkin: the enums that SylaLor.Controls uses from CCWin.SkinClass.
namespace CCWin.SkinClass
{
    /// <summary>
    /// The mouse state a skinned control is drawn in.
    /// </summary>
    public enum ControlState
    {
        Normal,
        Hover,
        Pressed
    }

    /// <summary>
    /// Which corners of a skinned control are rounded.
    /// </summary>
    public enum RoundStyle
    {
        None,
        All
    }
}
