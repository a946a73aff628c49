namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// The product an account was opened as, named as the account lists show it.
    /// </summary>
    public sealed class AccountProduct
    {
        public string ProductName { get; set; }

        /// <summary>The account's number as the account rows show it (masked).</summary>
        public string AccountNumber { get; set; }

        /// <summary>The product's name under the name the move money sheets read it by.</summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string Name => ProductName;
    }
}
