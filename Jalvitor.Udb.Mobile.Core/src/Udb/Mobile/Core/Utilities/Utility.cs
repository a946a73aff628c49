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

        /// <summary>
        /// The states an address may be in (the address helper's list: name and code).
        /// </summary>
        public static System.Collections.Generic.List<Models.State> GetStates()
            => System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(new Helpers.AddressHelper().States, state => new Models.State { StateName = state.Text, StateNameAbbreviation = state.Id }));

        /// <summary>
        /// The nearest element of the type that holds the element (null when none does).
        /// </summary>
        public static T GetParentObject<T>(Xamarin.Forms.Element element) where T : Xamarin.Forms.Element
        {
            for (var parent = element?.Parent; parent != null; parent = parent.Parent)
                if (parent is T found)
                    return found;
            return null;
        }
    }
}
