namespace Jalvitor.Udb.Mobile.Core.Utilities.Controls
{
    /// <summary>
    /// Visual state names of the selectable items (the enum names are the VisualState names).
    /// </summary>
    public enum States
    {
        DefaultState,
        Selected
    }

    /// <summary>
    /// Visual state names of the common group.
    /// </summary>
    public enum CommonStates
    {
        Normal,
        Disabled,
        Focused,
        Unfocused
    }

    /// <summary>
    /// Visual state names of the validation group.
    /// </summary>
    public enum ValidationCommonStates
    {
        Valid,
        Invalid
    }

    /// <summary>
    /// Visual state names of the elements that show and hide on scroll.
    /// </summary>
    public enum ElementVisibility
    {
        Visible,
        NotVisible
    }
}
