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
        private readonly DataTemplate _uberTileTemplate;
        private readonly DataTemplate _borrowUberTileTemplate;
        private readonly DataTemplate _planUberTileTemplate;
        private readonly DataTemplate _investUberTileTemplate;
        private readonly DataTemplate _billboardTileTemplate;
        private readonly DataTemplate _trendingTileTemplate;
        private readonly DataTemplate _marketingHeroTileTemplate;

        private readonly DataTemplate _BaseProductTileTemplate;
        private readonly DataTemplate _schedulePaymentBorrowTileTemplate;

        private readonly DataTemplate _categoriesSelectionTileTemplate;
        private readonly DataTemplate _baseMarketingCarouselTileTemplate;

        private readonly DataTemplate _homeUberTileTemplate;
        private readonly DataTemplate _networthAccountUberTileTemplate;

        private readonly DataTemplate _networthChartTileTemplate;
        private readonly DataTemplate _transactionTileTemplate;

        private readonly DataTemplate _categoriesTileTemplate;
        private readonly DataTemplate _loanPaymentsDueTileTemplate;

        private readonly DataTemplate _maintenanceAlertTileTemplate;
        private readonly DataTemplate _creditScoreTileTemplate;

        private readonly DataTemplate _greetingTileTemplate;
        private readonly DataTemplate _spendingTileTemplate;

        private readonly DataTemplate _disclaimerFooterTileTemplate;

        /// <summary>
        /// Keeping one instance per template lets the list reuse cells rather than build a new
        /// template for each item.
        /// </summary>
        public ControlTemplateSelector()
        {
        }
    }
}
