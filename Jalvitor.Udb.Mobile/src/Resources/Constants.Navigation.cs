// The navigation keys, query property names and resource keys of Resources.Constants: the view models
// name each through an alias of its full name (as CashSweepProgramViewModel does).
namespace Jalvitor.Udb.Mobile.Resources
{
    internal static partial class Constants
    {
        /// <summary>
        /// The navigation query keys and routes the view models pass between pages, each named after
        /// the value it carries or the page it opens.
        /// </summary>
        public static class NavigationConstants
        {
            /// <summary>
            /// nameof yields the member's simple name, so this constant holds "BankAccountDispute".
            /// Renaming a constant changes the key both the sending and the receiving view model
            /// use, so both must read it from here.
            /// </summary>
            public const string BankAccountDispute = nameof(BankAccountDispute);
            public const string CashSweepProgramPage = nameof(CashSweepProgramPage);
            public const string DebitCardDeliveryAddress = nameof(DebitCardDeliveryAddress);
            public const string DeliveryAddress = nameof(DeliveryAddress);
            public const string DisputeSubmitted = nameof(DisputeSubmitted);
            public const string DisputeTransactionDto = nameof(DisputeTransactionDto);
            public const string DisputeUploadedFiles = nameof(DisputeUploadedFiles);
            public const string FavoritesVisibility = nameof(FavoritesVisibility);
            public const string FinancialInfoAboutYouPage = nameof(FinancialInfoAboutYouPage);
            /// <summary>
            /// Page-named constants such as this one are the same kind of plain string as the
            /// parameter keys above, equal to their own names, and are told apart only by how a
            /// view model uses them.
            /// </summary>
            public const string FinancialPrestablishPage = nameof(FinancialPrestablishPage);
            public const string HasCardFlow = nameof(HasCardFlow);
            public const string IdNavigationParameter = nameof(IdNavigationParameter);
            public const string IsActivated = nameof(IsActivated);
            public const string IsDeactivated = nameof(IsDeactivated);
            public const string IsEbillSetup = nameof(IsEbillSetup);
            public const string Option = nameof(Option);
            /// <summary>
            /// The value is the identifier as written ("TokenSecurityQuestionBoolean"); nothing in
            /// the string records the type of the value it carries.
            /// </summary>
            public const string TokenSecurityQuestionBoolean = nameof(TokenSecurityQuestionBoolean);
            public const string TransactionID = nameof(TransactionID);
            public const string UdbMessage = nameof(UdbMessage);
            public const string UsernameChangePassword = nameof(UsernameChangePassword);
            public const string ValidationType = nameof(ValidationType);
            public const string WasValidated = nameof(WasValidated);
            public const string WithCardFlow = nameof(WithCardFlow);

            /// <summary>
            /// Nesting only groups names in C#: EnrollPages.Step3 holds just "Step3", not a dotted
            /// path.
            /// </summary>
            public static class EnrollPages
            {
                public const string Step3 = nameof(Step3);
            }

            /// <summary>
            /// These parameter keys follow the same rule. For example, TransferFrequency is the
            /// string "TransferFrequency", and any class that declares a member with the same name
            /// yields the same key.
            /// </summary>
            public static class Parameters
            {
                public const string AccountWireFee = nameof(AccountWireFee);
                public const string AriaHidden = nameof(AriaHidden);
                public const string BankAccount = nameof(BankAccount);
                public const string CallingPage = nameof(CallingPage);
                public const string CurrentAccount = nameof(CurrentAccount);
                public const string LimitReason = nameof(LimitReason);
                public const string OtherParameter = nameof(OtherParameter);
                public const string SelectedItem = nameof(SelectedItem);
                public const string TransferFrequency = nameof(TransferFrequency);
                public const string TransferMethod = nameof(TransferMethod);
            }

            /// <summary>
            /// The deep nesting does not reach the values.
            /// Invest.RIA.Details.ProductAccountDetail.AccountDetails is "AccountDetails", so keys
            /// in different branches must still differ by member name to stay distinct.
            /// </summary>
            public static class Invest
            {
                public static class RIA
                {
                    public static class Details
                    {
                        public static class ProductAccountDetail
                        {
                            public const string AccountDetails = nameof(AccountDetails);
                            public const string ProductAccountDetailPathRouteGoToReviewTransfer = nameof(ProductAccountDetailPathRouteGoToReviewTransfer);
                            public const string TitleBarText = nameof(TitleBarText);
                        }
                    }

                    public static class Update
                    {
                        public static class UpdateRIAAccountNickname
                        {
                            /// <summary>
                            /// Holds "Account". It is distinct from BankAccount and CurrentAccount
                            /// because nameof copies each identifier whole.
                            /// </summary>
                            public const string Account = nameof(Account);
                        }
                    }
                }
            }

            public static class Shared
            {
                public static class RIAOrganizationWebsite
                {
                    /// <summary>
                    /// SignInPageDetailModel and SignInPageDetailSource are a pair of keys under
                    /// the same class; each is just its own name.
                    /// </summary>
                    public const string SignInPageDetailModel = nameof(SignInPageDetailModel);
                    public const string SignInPageDetailSource = nameof(SignInPageDetailSource);
                }
            }
        }

        /// <summary>
        /// The names of the [QueryProperty] values the view models receive.
        /// </summary>
        public static class QueryPropertyConstants
        {
            /// <summary>
            /// nameof copies the identifier exactly, so this key keeps its lowercase first letter:
            /// "incomingMessage".
            /// </summary>
            public const string incomingMessage = nameof(incomingMessage);
            public const string RawString = nameof(RawString);
            public const string TransferPayload = nameof(TransferPayload);
        }

        /// <summary>
        /// The keys of the app's resource texts the view models look up through IResourceManager.
        /// </summary>
        public static class AppResourceConstants
        {
            /// <summary>
            /// Holds the key "CashSweepProgramText". It shares that name with the
            /// Resources.CashSweepProgramText property, but this constant is only the lookup name,
            /// not the text.
            /// </summary>
            public const string CashSweepProgramText = nameof(CashSweepProgramText);
            public const string InvestmentProfileDescriptionLabel = nameof(InvestmentProfileDescriptionLabel);
        }
    }
}
