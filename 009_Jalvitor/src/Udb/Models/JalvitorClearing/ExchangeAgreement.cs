namespace Jalvitor.Udb.Models.JalvitorClearing
{
    /// <summary>
    /// An exchange agreement the clearing firm asks the customer to accept (api/agreements); no member is read by the client yet.
    /// </summary>
    public sealed class ExchangeAgreement
    {
    }
}
