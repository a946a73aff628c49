// The view models name NavigationKeys by its short name from their own namespaces, without a using of
// its namespace (as AppConstantsAlias.cs does for AppConstants).
global using NavigationKeys = Jalvitor.Udb.Mobile.Core.AppConstants.NavigationKeys;

namespace Jalvitor.Udb.Mobile.Core.AppConstants
{
    /// <summary>
    /// The navigation query keys the view models pass between pages, each named after the value it
    /// carries.
    /// </summary>
    public static class NavigationKeys
    {
        public const string AccountDebitCardsKey = nameof(AccountDebitCardsKey);
        public const string AccountModel = nameof(AccountModel);
        public const string AccountNumber = nameof(AccountNumber);
        public const string Address = nameof(Address);
        public const string ApiModel = nameof(ApiModel);
        public const string BankAccount = nameof(BankAccount);
        public const string BY_ISINTERCEPT = nameof(BY_ISINTERCEPT);
        public const string BY_RISKFACTOR_STATUS = nameof(BY_RISKFACTOR_STATUS);
        public const string CHECK_DEPOSIT = nameof(CHECK_DEPOSIT);
        /// <summary>The card handed to a card screen, under the query key the card screens send it with (the linked cards' activation, the submitted screen).</summary>
        public const string DebitCard = "debitCard";
        public const string Equity = nameof(Equity);
        public const string HARD_ERROR = nameof(HARD_ERROR);
        public const string HasAgreementPendings = nameof(HasAgreementPendings);
        public const string InvestVertical = nameof(InvestVertical);
        public const string ISDEPOSITALLOWED = nameof(ISDEPOSITALLOWED);
        public const string IsFromInvestVertical = nameof(IsFromInvestVertical);
        public const string Method = nameof(Method);
        public const string RefreshData = nameof(RefreshData);
        public const string SOFT_ERROR = nameof(SOFT_ERROR);
        public const string Symbol = nameof(Symbol);
        public const string Title = nameof(Title);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Constants.Navigation
{
    /// <summary>
    /// The navigation query keys of the sheets (Constants.Navigation.NavigationKeys to their callers,
    /// BaseViewModel.Constants.Navigation.NavigationKeys to the view models).
    /// </summary>
    public class NavigationKeys
    {
        protected NavigationKeys() { }

        public const string CalledByModal = nameof(CalledByModal);
        public const string ContentOrigin = nameof(ContentOrigin);
        public const string DialogAction = nameof(DialogAction);
        public const string ErrorType = nameof(ErrorType);
        public const string Tab = nameof(Tab);
    }
}

namespace Jalvitor.Udb.Mobile.Core.AppConstants
{
    /// <summary>
    /// The keys of the values the app keeps on the device, each named after the value it holds.
    /// </summary>
    public static class StoredKeys
    {
        public const string ACCESS_TOKEN = nameof(ACCESS_TOKEN);
        public const string CUR_ACCOUNT_ID = nameof(CUR_ACCOUNT_ID);
    }
}
