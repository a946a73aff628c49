/*
 * Two separate holders of navigation query keys, each value equal to its own field name through
 * nameof.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// A static class that cannot be instantiated, separate from QueryAttributeKeys below; each key
    /// must be read from the class that declares it.
    /// </summary>
    public static class QueryAtrributeKeys
    {
        public static readonly string YodleeAddAccountStatus = nameof(YodleeAddAccountStatus);
        public static readonly string FilterAccountPageKey = nameof(FilterAccountPageKey);
        public static readonly string PageTabOption = nameof(PageTabOption);
        public static readonly string TokenKey = nameof(TokenKey);
        public static readonly string UsernameKey = nameof(UsernameKey);
        public static readonly string RememberDeviceKey = nameof(RememberDeviceKey);
    }

    /// <summary>
    /// Sealed but not static, so it can be instantiated even though every member is static.
    /// </summary>
    public sealed class QueryAttributeKeys
    {
        public static readonly string PlanAccountsKey = nameof(PlanAccountsKey);
        /// <summary>
        /// The value keeps the field's casing, so isInternal is "isInternal", which differs from
        /// "IsInternal" under ordinal comparison.
        /// </summary>
        public static readonly string isInternal = nameof(isInternal);
        public static readonly string internalAccount = nameof(internalAccount);
        public static readonly string bankAccount = nameof(bankAccount);
        /// <summary>
        /// The declaration spans two lines, but the value is still the full field name
        /// "StatementsDocumentsNavFromFilters".
        /// </summary>
        public static readonly string
            StatementsDocumentsNavFromFilters = nameof(StatementsDocumentsNavFromFilters);
        public static readonly string
            StatementsDocumentsAccountNumbersFilter = nameof(StatementsDocumentsAccountNumbersFilter);
        public static readonly string StatementsDocumentsTypeFilter = nameof(StatementsDocumentsTypeFilter);
        public static readonly string Parameters = nameof(Parameters);
        public static readonly string SavingInvestAccountsKey = nameof(SavingInvestAccountsKey);
        // Agreement
        public static readonly string AgreementEnumKey = nameof(AgreementEnumKey);
        public static readonly string AccessAgreementUrlKey = nameof(AccessAgreementUrlKey);

        public static readonly string InitInterceptsKey = nameof(InitInterceptsKey);
    }
}
