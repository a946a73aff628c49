using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices;

namespace Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices
{
    /// <summary>
    /// The plan page's load (its layout's rows, grouped by their header), the rows' navigation
    /// kinds and labels, and what a row hands on to the page it opens.
    /// </summary>
    public sealed partial class PlanServicesViewModel
    {
        /// <summary>The navigation kinds a row names (as <c>NavigateToType</c> texts).</summary>
        private const string VirtualBank = nameof(VirtualBank);
        private const string LinkingOpportunity = nameof(LinkingOpportunity);
        private const string Taxonomies = nameof(Taxonomies);

        /// <summary>The labels of the rows the virtual bank and member kinds route by.</summary>
        private const string AutoPay = nameof(AutoPay);
        private const string ShareScheduledTransfers = nameof(ShareScheduledTransfers);
        private static readonly ProductServicesVerticalDisplayModel AddMember = new ProductServicesVerticalDisplayModel { Label = nameof(AddMember) };

        /// <summary>Joins a row's bank type and its call to action's label in the query.</summary>
        private const string UnderScore = "_";

        /// <summary>
        /// Loads the plan page's layout (the layout manager's, under its id) and lays out its rows.
        /// </summary>
        private async Task ProcessInit(bool forceRefresh)
        {
            LayoutConfig = await _layoutManager.FetchLayout(LayoutIds.PLAN_SERVICES_PAGE);
            LoadTiles(LayoutConfig);
        }

        /// <summary>
        /// The layout's rows grouped by their header, each row tapped through the page's command.
        /// </summary>
        private void LoadTiles(ProductDetail productDetail)
        {
            if (productDetail == null)
            {
                return;
            }
            productDetail.VerticalRows.ForEach(row => row.RowTappedCommand = RowTappedCommand);
            ProductServices = new System.Collections.ObjectModel.ObservableCollection<ProductServicesVerticalGroupDisplayModel>(
                productDetail.VerticalRows.GroupBy(row => row.GroupHeader).Select(group => new ProductServicesVerticalGroupDisplayModel { Data = group.ToList(), GroupKey = group.Key }));
        }

        /// <summary>The label of the row's primary call to action (none: empty).</summary>
        private static string GetPrimaryCTAOfCurrentModel(ProductServicesVerticalDisplayModel model)
            => model.PrimaryCTAButton?.CTALabel ?? string.Empty;

        /// <summary>The associated members' page query: the row's label and its call to action.</summary>
        private static string GetQueryOptionsForAssociatedMembers(ProductServicesVerticalDisplayModel model)
            => $"{Resources.Constants.QueryPropertyConstants.incomingMessage}{model.Label}{UnderScore}{GetPrimaryCTAOfCurrentModel(model)}";
    }
}

namespace Jalvitor.Udb.Mobile.Core.Constants
{
    public static partial class LayoutIds
    {
        public const string PLAN_SERVICES_PAGE = nameof(PLAN_SERVICES_PAGE);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices
{
    public sealed partial class ProductServicesVerticalDisplayModel
    {
        /// <summary>
        /// Where a tap leads (its navigation kind), the bank row's type, its label and taxonomy,
        /// its primary call to action, and the product area it names.
        /// </summary>
        public ProductNavigationDetails NavigationDetails { get; set; }
        public ProductBankDetails BankDetails { get; set; }
        public string Label { get; set; }
        public string Taxonomies { get; set; }
        public ProductCTAButton PrimaryCTAButton { get; set; }
        public string ProductAndServicesTypes { get; set; }
    }

    public sealed class ProductNavigationDetails
    {
        public string NavigateToType { get; set; }
    }

    public sealed class ProductBankDetails
    {
        public string BankType { get; set; }
    }

    public sealed class ProductCTAButton
    {
        public string CTALabel { get; set; }
    }

    public sealed partial class ProductServicesVerticalGroupDisplayModel
    {
        /// <summary>The group's rows (the group holds them) and its key.</summary>
        public System.Collections.Generic.List<ProductServicesVerticalDisplayModel> Data
        {
            get => this.ToList();
            set
            {
                Clear();
                value?.ForEach(Add);
            }
        }

        public string GroupKey { get; set; }
        public string Key => GroupKey;

        /// <summary>An alert banner of the list stands for the group of its key.</summary>
        public static implicit operator ProductServicesVerticalGroupDisplayModel(Observable.AlertBannerListItem item)
            => new ProductServicesVerticalGroupDisplayModel { GroupKey = item?.KeyName };
    }

    /// <summary>
    /// The kinds of page a plan row opens: each names the route of its page.
    /// </summary>
    public enum NavigateToType
    {
        DataTransferAndAccount,
        PendingTransactionsView,
        BillPay,
        ManageCards,
        AccountDetail,
        Statement,
        Notifications,
        RequestWire,
        WireTransfer,
        Revolve,
        FundsTransfer,
        ShareScheduledTransfers,
        DepositCheck,
        ManageScheduledTransactions,
        OrderCheckView,
        OrderRebateCardView,
        ReportBillingEventView,
        ExternlaTransferView,
        TravelNotification,
        DepositView,
        DisputeCharges,
        RequestReplacementView,
        ReportLostView,
        FraudCenter,
        ManageBills,
        ManageCreditLinesView,
        ViewBills,
        VirtualCardView,
        WireTransferView,
        WireRequestView,
        ACHPayment,
        Transactions,
        AccountRegistrationView,
        AccountRegistrationWithRoleView,
        DisputeTransactionView,
        HyperlinkComponentInAppBrowser,
        UrlLink,
        SelectAccountAddressView,
        AssociatedMemberForm,
        TravelRequestForm,
        AddAssociateMember,
        ViewAssociateMemberView,
        VirtualBank,
        CreditScore,
        ClearAndNavigateToHome
    }

    /// <summary>The pages a bank row opens, by the product area it names.</summary>
    public enum BankingNavigateType
    {
        BillsPayment,
        ManageCards,
        AccountTransaction
    }
}

namespace Jalvitor.Udb.Mobile.Core
{
    public static partial class PageUrlConstants
    {
        /// <summary>The pages a plan row opens, each by its route (the Home tab: its Shell route).</summary>
        public const string VirtualBankingAccountsListView = nameof(VirtualBankingAccountsListView);
        public const string VirtualBankingCardsListView = nameof(VirtualBankingCardsListView);
        public const string ProductsAndServicesHubView = nameof(Jalvitor.Udb.Mobile.Pages.ProductAndServices.ProductAndServicesPage);
        public const string TransferFundsView = nameof(TransferFundsView);
        public const string PendingTransactionView = nameof(PendingTransactionView);
        public const string PaymentsView = nameof(PaymentsView);
        public const string ManageCardsView = nameof(ManageCardsView);
        public const string AccountDetailView = nameof(AccountDetailView);
        public const string StatementView = nameof(StatementView);
        public const string ShareTransferListView = nameof(ShareTransferListView);
        public const string AccountTransactionView = nameof(AccountTransactionView);
        public const string TabbarView = Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices.Pages.HOME;
    }
}

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    public static partial class PreferenceConstants
    {
        /// <summary>The page state the app keeps to restore its navigation.</summary>
        public const string AppPage = nameof(AppPage);
        public const string DetailPages = nameof(DetailPages);
        public const string MainPages = nameof(MainPages);
    }

    /// <summary>The keys of the items the app caches.</summary>
    public static class LocalStorageKeyStore
    {
        public const string MyMembersList = nameof(MyMembersList);
    }
}

namespace Jalvitor.Elrilia.Mobile.Core.Models
{
    public sealed partial class CreditScoreTileResponse
    {
        /// <summary>The tile's header and its count.</summary>
        public string TileHeader { get; set; }
        public decimal TileUnreadCount { get; set; }
    }
}
