namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>The kind of account asked of the elite helper (IJalvitorEliteHelper.GetAccount); Unspecified takes any.</summary>
    public enum UDBAccountTypes
    {
        Unspecified
    }
}
