namespace Jalvitor.Udb.Models.Accounts
{
    public sealed partial class AllAccountRequest
    {
        /// <summary>
        /// The user whose accounts are asked for.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>Which of the customer's groups are asked for (business, personal), and whether the accounts come with their flags.</summary>
        public AllAccountRequest() { }

        /// <summary>A request for every account of the user (personal and business), by the user's external id.</summary>
        public AllAccountRequest(Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response.UdbUser user)
        {
            UserName = user?.ExternalId ?? user?.Email;
            LoadPersonal = true;
            LoadBusiness = true;
            IncludeBank = IncludeBorrow = IncludeInvest = IncludeCreditCard = true;
        }

        public bool LoadBusiness { get; set; }
        public bool LoadPersonal { get; set; }
        public bool AddFlags { get; set; }
    }
}
