namespace Jalvitor.Udb.Models.Accounts
{
    public sealed partial class AllAccountRequest
    {
        /// <summary>The signed-in user the accounts are asked for (the identity provider's name), and the dashboard refresh asked.</summary>
        public string Idp { get; set; }

        public string RefreshType { get; set; }
    }
}
