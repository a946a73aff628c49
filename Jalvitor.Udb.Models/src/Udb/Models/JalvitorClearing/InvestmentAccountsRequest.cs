namespace Jalvitor.Udb.Models.JalvitorClearing
{
    /// <summary>The investment accounts asked for the signed-in user (the identity provider's name).</summary>
    public sealed class InvestmentAccountsRequest
    {
        public string Idp { get; set; }
    }
}
