namespace Jalvitor.Udb.Models.Common
{
    /// <summary>
    /// The fields a bill-pay call names as its transaction keys and tracks.
    /// </summary>
    public enum FieldName
    {
        PayeeId,
        RoutingNumber,
        Password,
        UserName,
        Status
    }
}
