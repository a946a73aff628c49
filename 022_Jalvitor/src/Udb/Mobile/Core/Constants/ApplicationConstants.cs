using Jalvitor.Udb.Mobile.Core.Utilities.Constants;

namespace Jalvitor.Udb.Mobile.Core.Constants
{
    public static class ApplicationConstants
    {
        /// <summary>Image of an account that is linked from another bank.</summary>
        public const string IconAccountLink = "ic_account_link";

        /// <summary>Image of a bank that has no logo of its own.</summary>
        public const string IconStandardBank = IconConstants.Bank;
    }
}
