namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The colours a text link shows as it is pressed and released: white on colour, blue on
    /// colour, blue on white.
    /// </summary>
    public enum PressTabStateType
    {
        ColoredWhite,
        ColoredBlue,
        BlueWhite
    }
}
