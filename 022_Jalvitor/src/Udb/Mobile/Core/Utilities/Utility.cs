using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    public static class Utility
    {
        /// <summary>
        /// Whether the text is an e-mail address, by the rule the profile requests carry.
        /// </summary>
        public static bool IsValidEmail(string email) => new EmailAddressAttribute().IsValid(email);

        /// <summary>
        /// The check deposit screens' navigation keys, and a true flag as a navigation query carries it (JSON).
        /// </summary>
        public const string DepositRequestKey = nameof(DepositRequestKey);
        public const string StartSessionResponseKey = nameof(StartSessionResponseKey);
        public const string FromInterceptKey = nameof(FromInterceptKey);
        public const string TrueBoolean = "true";

        /// <summary>
        /// The smallest amount a check may be deposited for.
        /// </summary>
        public const double MinimumDepositAmountFloat = 0.01;

        /// <summary>
        /// The entries of the eligible accounts' list that name a group (savings, checking) rather
        /// than an account.
        /// </summary>
        public const string SaveAccount = "Savings";
        public const string CheckAccount = "Checking";
    }
}
