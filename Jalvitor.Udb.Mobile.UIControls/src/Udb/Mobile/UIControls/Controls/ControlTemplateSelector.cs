/*
 * Picks the view for each item of a tile list by testing the item's runtime type against a switch
 * whose arms run top to bottom, with the first match winning. The constructor builds every
 * DataTemplate once into readonly fields, and OnSelectTemplate only returns those stored
 * instances, so each call for the same type of item gets the same object back. Items that are not
 * tile view models, such as PfmTransactionWrapper rows, go through the same switch. An item
 * matching no arm, null included, falls to the plain base tile.
 */
using Jalvitor.Elrilia.Mobile.Core.ViewModels;
using Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles;
using Jalvitor.Elrilia.Mobile.UIControls.Controls;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.ViewModels.Tiles;
using Jalvitor.Udb.Mobile.UIControls.Controls.Tiles;
using Jalvitor.Udb.Mobile.UIControls.Controls.Tiles.Footer;
using Jalvitor.Udb.Mobile.UIControls.Controls.Tiles.UberTile;
using Jalvitor.Udb.Mobile.UIControls.Controls.VerticalPlan;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class ControlTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// These templates are readonly, so they can be assigned only in an initializer or the
        /// constructor. After construction they cannot be changed from XAML.
        /// </summary>
        private readonly DataTemplate _baseTileTemplate;
        /// <summary>
        /// Chosen for an UberTileBaseViewModel only after every arm above it has failed, so a view
        /// model matching that type but none of the more specific ones gets this generic uber
        /// layout.
        /// </summary>
        private readonly DataTemplate _uberTileTemplate;
        private readonly DataTemplate _borrowUberTileTemplate;
        private readonly DataTemplate _planUberTileTemplate;
        private readonly DataTemplate _investUberTileTemplate;
        private readonly DataTemplate _billboardTileTemplate;
        private readonly DataTemplate _trendingTileTemplate;
        private readonly DataTemplate _marketingHeroTileTemplate;

        /// <summary>
        /// Chosen for BaseProductTileViewModel; its arm sits below
        /// SchedulePaymentBorrowTileViewModel, so an item matching both gets the schedule payment
        /// view.
        /// </summary>
        private readonly DataTemplate _BaseProductTileTemplate;
        private readonly DataTemplate _schedulePaymentBorrowTileTemplate;

        private readonly DataTemplate _categoriesSelectionTileTemplate;
        private readonly DataTemplate _baseMarketingCarouselTileTemplate;

        /// <summary>
        /// Both of these are matched by their own view model types above the UberTileBaseViewModel
        /// arm; if either view model derived from that base, moving its arm below the base arm
        /// would fail to compile, since C# rejects a switch arm already covered by an earlier one.
        /// </summary>
        private readonly DataTemplate _homeUberTileTemplate;
        private readonly DataTemplate _networthAccountUberTileTemplate;

        private readonly DataTemplate _networthChartTileTemplate;
        /// <summary>
        /// Not a tile: chosen for PfmTransactionWrapper, a spending transaction row, which the
        /// switch tests just before the uber tile fallback.
        /// </summary>
        private readonly DataTemplate _transactionTileTemplate;

        /// <summary>
        /// The field name does not match its contents: it builds CategoriesTransactionsTileTemplate
        /// and is returned for SpendingCategoriesTileViewModel.
        /// </summary>
        private readonly DataTemplate _categoriesTileTemplate;
        private readonly DataTemplate _loanPaymentsDueTileTemplate;

        private readonly DataTemplate _maintenanceAlertTileTemplate;
        /// <summary>
        /// Builds CreditScoreUberTileTemplate for CreditScoreUberTileViewModel, though the field
        /// name drops the Uber part.
        /// </summary>
        private readonly DataTemplate _creditScoreTileTemplate;

        private readonly DataTemplate _greetingTileTemplate;
        private readonly DataTemplate _spendingTileTemplate;

        /// <summary>
        /// Returned for DisclaimerFooterTileViewModel, using the footer view from the Tiles.Footer
        /// namespace.
        /// </summary>
        private readonly DataTemplate _disclaimerFooterTileTemplate;

        /// <summary>
        /// Keeping one instance per template lets the list reuse cells rather than build a new
        /// template for each item.
        /// </summary>
        public ControlTemplateSelector()
        {
            // DataTemplate(Type) only records the view type; a view of that type is created each
            // time the list asks the template for content, not here.
            _baseTileTemplate = new DataTemplate(typeof(BaseTileTemplate));
            // UberTileTemplate backs the generic uber fallback and is separate from the borrow,
            // plan, invest, home and networth uber views built below.
            _uberTileTemplate = new DataTemplate(typeof(UberTileTemplate));
            _borrowUberTileTemplate = new DataTemplate(typeof(BorrowUberTile));
            _planUberTileTemplate = new DataTemplate(typeof(PlanUberTile));
            _investUberTileTemplate = new DataTemplate(typeof(InvestUberTileTemplate));
            _billboardTileTemplate = new DataTemplate(typeof(BillboardTileTemplate));
            _trendingTileTemplate = new DataTemplate(typeof(TrendingTileTemplate));
            _marketingHeroTileTemplate = new DataTemplate(typeof(MarketingHeroTileTemplate));
            _BaseProductTileTemplate = new DataTemplate(typeof(BaseProductTile));
            _schedulePaymentBorrowTileTemplate = new DataTemplate(typeof(SchedulePaymentBorrowTileTemplate));
            _categoriesSelectionTileTemplate = new DataTemplate(typeof(CategoriesSelectionTileTemplate));
            _baseMarketingCarouselTileTemplate = new DataTemplate(typeof(BaseMarketingCarouselTileTemplate));
            _homeUberTileTemplate = new DataTemplate(typeof(HomeUberTile));
            _networthAccountUberTileTemplate = new DataTemplate(typeof(NetworthAccountUberTileTemplate));
            _networthChartTileTemplate = new DataTemplate(typeof(NetworthChartTileTemplate));
            _transactionTileTemplate = new DataTemplate(typeof(TransactionTileTemplate));
            // CategoriesTransactionsTileTemplate is also built by PlanUberTileTemplateSelector,
            // which keeps its own separate DataTemplate instance.
            _categoriesTileTemplate = new DataTemplate(typeof(CategoriesTransactionsTileTemplate));
            _maintenanceAlertTileTemplate = new DataTemplate(typeof(MaintenanceAlertTileTemplate));
            _creditScoreTileTemplate = new DataTemplate(typeof(CreditScoreUberTileTemplate));
            _greetingTileTemplate = new DataTemplate(typeof(GreetingTileTemplate));
            _spendingTileTemplate = new DataTemplate(typeof(SpendingTileTemplate));
            _disclaimerFooterTileTemplate = new DataTemplate(typeof(DisclaimerFooterTileTemplate));
        }

        /// <summary>
        /// Each tile's view model gets its tile's template (a subclass before its base), a spending
        /// transaction its row, and any other item the plain tile. No view model of the loan
        /// payments due or maintenance alert tiles has a template: their templates wait for them.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) => item switch
        {
            GreetingTileViewModel => _greetingTileTemplate,
            TrendingTileViewModel => _trendingTileTemplate,
            BillboardTileViewModel => _billboardTileTemplate,
            BorrowUberTileViewModel => _borrowUberTileTemplate,
            SpendingTileViewModel => _spendingTileTemplate,
            NetworthChartTileViewModel => _networthChartTileTemplate,
            MarketingHeroTileViewModel => _marketingHeroTileTemplate,
            BaseMarketingCarouselTileViewModel => _baseMarketingCarouselTileTemplate,
            SchedulePaymentBorrowTileViewModel => _schedulePaymentBorrowTileTemplate,
            BaseProductTileViewModel => _BaseProductTileTemplate,
            HomeUberTileViewModel => _homeUberTileTemplate,
            PlanUberTileViewModel => _planUberTileTemplate,
            InvestUberTileViewModel => _investUberTileTemplate,
            NetworthAccountUberTileViewModel => _networthAccountUberTileTemplate,
            CategoriesSelectionTileViewModel => _categoriesSelectionTileTemplate,
            SpendingCategoriesTileViewModel => _categoriesTileTemplate,
            CreditScoreUberTileViewModel => _creditScoreTileTemplate,
            DisclaimerFooterTileViewModel => _disclaimerFooterTileTemplate,
            PfmTransactionWrapper => _transactionTileTemplate,
            UberTileBaseViewModel => _uberTileTemplate,
            _ => _baseTileTemplate
        };
    }
}
