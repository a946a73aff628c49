namespace Jalvitor.Elrilia.Mobile.Core.Enums
{
    /// <summary>
    /// How a picker sheet shows a row.
    /// </summary>
    public enum PickerDisplayOption
    {
        Emphasized
    }
}
