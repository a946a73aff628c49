namespace Jalvitor.Udb.Mobile.Core.Enums.External
{
    /// <summary>
    /// The kind of account a transfer or funding goes to, where a screen treats it apart (an IRA's
    /// funding lines).
    /// </summary>
    public enum TransferToAccountType
    {
        IRA
    }
}
