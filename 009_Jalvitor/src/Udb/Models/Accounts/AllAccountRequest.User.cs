namespace Jalvitor.Udb.Models.Accounts
{
    public sealed partial class AllAccountRequest
    {
        /// <summary>
        /// The user whose accounts are asked for.
        /// </summary>
        public string UserName { get; set; }
    }
}
