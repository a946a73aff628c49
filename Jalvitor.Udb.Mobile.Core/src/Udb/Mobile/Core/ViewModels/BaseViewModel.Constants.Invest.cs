namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        public static partial class Constants
        {
            /// <summary>The query key of the kind of screen a shared page shows.</summary>
            public const string ENUM_KEY = nameof(ENUM_KEY);

            /// <summary>
            /// The invest screens' routes and the keys of the values they hand on; each is its own name.
            /// </summary>
            public static class Navigation
            {
                public const string INVEST_BUY_INFO_PAGE = nameof(INVEST_BUY_INFO_PAGE);
                /// <summary>An alert popup's query: its action (create), the result it shows and the screen it is for.</summary>
                public const string PAGE_ACTION = nameof(PAGE_ACTION);
                public const string PAGE_ACTION_CREATE = nameof(PAGE_ACTION_CREATE);
                public const string PAGE_ACTION_RESULT = nameof(PAGE_ACTION_RESULT);
                public const string PAGE_TARGET = nameof(PAGE_TARGET);
                public const string SECONDARY_INVEST_LISTING_PAGE = nameof(SECONDARY_INVEST_LISTING_PAGE);
                public const string INVEST_DISCLAIMERS_PAGE = nameof(INVEST_DISCLAIMERS_PAGE);
                /// <summary>The transfer of funds (the move money form's page).</summary>
                public const string TRANSFER_FUNDS_PAGE = "NewTransferPage";
                /// <summary>The formula sheet's answer: the managed portfolio chosen and its parent contract.</summary>
                public const string ENTITY = nameof(ENTITY);
                public const string PARENT_CONTRACTNUMBER = nameof(PARENT_CONTRACTNUMBER);

                /// <summary>The sheets' query keys (Core.Constants.Navigation.NavigationKeys).</summary>
                public sealed class NavigationKeys : Jalvitor.Udb.Mobile.Core.Constants.Navigation.NavigationKeys { }

                public static class Parameters
                {
                    public const string ACCOUNT = nameof(ACCOUNT);
                    public const string PORTFOLIO_POSITION_SELECTED = nameof(PORTFOLIO_POSITION_SELECTED);
                    public const string SELECTED_STOCK = nameof(SELECTED_STOCK);
                    public const string SELECTED_ITEM = nameof(SELECTED_ITEM);
                    public const string EQUITIES = nameof(EQUITIES);
                    public const string HOLIDAYS = nameof(HOLIDAYS);
                    public const string TITLE = nameof(TITLE);
                    public const string SUBTITLE = nameof(SUBTITLE);
                    public const string SELF_DIRECTED_TRADING_ACCOUNT = nameof(SELF_DIRECTED_TRADING_ACCOUNT);
                    public const string IS_FROM_SECONDARY_NAV = nameof(IS_FROM_SECONDARY_NAV);
                    public const string IS_BUY_STOCK_PROCESS = nameof(IS_BUY_STOCK_PROCESS);
                }
            }

            /// <summary>
            /// The clearing service's client, entity and customer the invest search asks through
            /// (the bank's own values; the back end's stand-in reads none of them).
            /// </summary>
            public static class DispatcherApis
            {
                public const string DefaultInvestmentApiClient = nameof(DefaultInvestmentApiClient);
            }

            public static class DefaultEntities
            {
                public const string JALVITOR_CLEARING_PARTY_ENTITY_ID = nameof(JALVITOR_CLEARING_PARTY_ENTITY_ID);
            }

            public static class DefaultCustomers
            {
                public const string JALVITOR = nameof(JALVITOR);
            }
        }
    }
}
