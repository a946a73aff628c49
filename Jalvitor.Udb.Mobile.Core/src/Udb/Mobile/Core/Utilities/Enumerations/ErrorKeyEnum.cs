namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The error whose text a failed call shows (the key of the text).
    /// </summary>
    public enum ErrorKeyEnum
    {
        NOALERTS
    }
}
