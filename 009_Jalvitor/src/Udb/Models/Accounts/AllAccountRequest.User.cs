namespace Jalvitor.Udb.Models.Accounts
{
    public sealed partial class AllAccountRequest
    {
        /// <summary>
        /// The user whose accounts are asked for.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>Which of the customer's groups are asked for (business, personal), and whether the accounts come with their flags.</summary>
        public bool LoadBusiness { get; set; }
        public bool LoadPersonal { get; set; }
        public bool AddFlags { get; set; }
    }
}
