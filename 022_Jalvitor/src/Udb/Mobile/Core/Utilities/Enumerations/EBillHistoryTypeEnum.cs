namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The kind of e-bill history a payee's list holds; no caller names a kind yet.
    /// </summary>
    public enum EBillHistoryTypeEnum
    {
    }
}
