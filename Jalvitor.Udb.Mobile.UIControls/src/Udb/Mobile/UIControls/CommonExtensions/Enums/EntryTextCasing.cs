namespace Jalvitor.Udb.Mobile.UIControls.CommonExtensions.Enums
{
    /// <summary>
    /// How a text field capitalizes what is typed; the platform renderers map each value to the
    /// keyboard's capitalization (Default keeps the field's own).
    /// </summary>
    public enum EntryTextCasing
    {
        Default,
        Lower,
        Upper,
        Title,
        Sentence
    }
}
