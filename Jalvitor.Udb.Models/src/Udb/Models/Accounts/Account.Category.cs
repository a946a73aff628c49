namespace Jalvitor.Udb.Models.Accounts
{
    public partial class Account
    {
        public string AccountTypeDisplay { get; set; }
        /// <summary>
        /// The account's category as shown, for example "Investment" or "Retirement".
        /// </summary>
        public string AccountTypeCategoryDisplay { get; set; }
        /// <summary>
        /// The account's cross reference in the invest systems.
        /// </summary>
        public string XREF { get; set; }
    }
}
