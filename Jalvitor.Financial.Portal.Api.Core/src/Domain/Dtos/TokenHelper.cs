namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos
{
    /// <summary>
    /// Holds the Salesforce session that is active for the process.
    /// </summary>
    public static class TokenHelper
    {
        public static SalesforceTokenSession Token { get; set; }
    }
}
