namespace Jalvitor.Udb.Models.JalvitorClearing
{
    public sealed class ExternalAccountsResponse
    {
    }
}
