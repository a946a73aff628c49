namespace Jalvitor.Udb.Models.JalvitorClearing
{
    /// <summary>
    /// The clearing firm's information of an external portfolio account (api/accounts/external/{accountNumber}); no member is read by the client yet.
    /// </summary>
    public sealed class PortfolioAccountInformation
    {
    }
}
