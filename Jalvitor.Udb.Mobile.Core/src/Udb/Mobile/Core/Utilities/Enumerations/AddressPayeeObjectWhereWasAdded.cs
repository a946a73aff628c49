namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// Where a payee's address came from, sent as the address's status: typed by hand, picked on the
    /// map, or the biller service's answer (found or not).
    /// </summary>
    public enum AddressPayeeObjectWhereWasAdded
    {
        Manual,
        Map,
        MapFromService,
        AddressNotFoundFromService
    }
}
