namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The bank's services a feature checks before it is entered, by the id the authentication
    /// service knows them under.
    /// </summary>
    public enum UdbServiceId
    {
        InternalTransfers = 1,
        ExternalTransfers,
        BillPay,
        P2P,
        MobileDeposit
    }
}
