namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The answer of a yes/no notification popup.
    /// </summary>
    public enum YesNo
    {
        Yes,
        No
    }
}
