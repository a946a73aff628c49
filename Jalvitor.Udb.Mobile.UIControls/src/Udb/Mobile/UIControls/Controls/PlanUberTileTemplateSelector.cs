/*
 * Chooses the view for each item inside the plan uber tile, covering transaction rows, credit
 * score tiles, spending charts and the credit account kinds. The constructor builds the
 * DataTemplates once into readonly fields. OnSelectTemplate returns one of them by matching the
 * item's runtime type from the top of its switch down. An item whose type matches no arm, null
 * included, gets null back rather than a default view.
 */
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.ViewModels.Tiles;
using Jalvitor.Udb.Mobile.UIControls.Controls.VerticalPlan;
using Jalvitor.Udb.Mobile.UIControls.Controls.VerticalPlan.CreditScore;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class PlanUberTileTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Readonly templates, fixed once the constructor finishes. Each kind of item gets the same
        /// template instance every time.
        /// </summary>
        private readonly DataTemplate _transactionTileTemplate;

        /// <summary>
        /// Returned for KeyFactorUberTileViewModel, the second arm, which is tested just after
        /// transaction rows.
        /// </summary>
        private readonly DataTemplate _keyFactorUberTileTemplate;
        /// <summary>
        /// Carousel and unenroll templates for the credit score flow; the unenroll one is matched
        /// by CreditScoreUnenrollViewModel, a type whose name lacks the Tile part.
        /// </summary>
        private readonly DataTemplate _credtScoreCarouselTileTemplate;
        private readonly DataTemplate _credtScoreUnenrollTileTemplate;

        private readonly DataTemplate _spendingChartCircleTileTemplate;
        /// <summary>
        /// Built from CategoriesTransactionsTileTemplate, the same view type
        /// ControlTemplateSelector uses for SpendingCategoriesTileViewModel, but as a separate
        /// DataTemplate instance.
        /// </summary>
        private readonly DataTemplate _spendingCategoriesTileTemplate;

        private readonly DataTemplate _creditScoreChartTileTemplate;
        private readonly DataTemplate _credtSummaryTileTemplate;

        /// <summary>
        /// One view per credit account kind: revolving account, installment loan, collection loan
        /// and mortage account; each is returned only for its matching view model type.
        /// </summary>
        private readonly DataTemplate _revolvingAccountTileTemplate;
        private readonly DataTemplate _installmentLoanTileTemplate;
        private readonly DataTemplate _collectionLoanTileTemplate;
        private readonly DataTemplate _mortageAccountTileTemplate;

        private readonly DataTemplate _credtScoreHistoryTileTemplate;
        /// <summary>
        /// The parameterless constructor lets XAML create this selector as a resource.
        /// </summary>
        public PlanUberTileTemplateSelector()
        {
            // PfmTransactionWrapper is the first arm of the switch, so a transaction row is picked
            // before any tile type is tested.
            _transactionTileTemplate = new DataTemplate(typeof(TransactionTileTemplate));
            _keyFactorUberTileTemplate = new DataTemplate(typeof(KeyFactorUberTileTemplate));
            _credtScoreCarouselTileTemplate = new DataTemplate(typeof(CreditScoreCarouselTileTemplate));
            _credtScoreUnenrollTileTemplate = new DataTemplate(typeof(CreditScoreUnenrollTileTemplate));
            _spendingChartCircleTileTemplate = new DataTemplate(typeof(SpendingChartCircleTileTemplate));
            _spendingCategoriesTileTemplate = new DataTemplate(typeof(CategoriesTransactionsTileTemplate));
            _creditScoreChartTileTemplate = new DataTemplate(typeof(CreditScoreChartTileTemplate));
            _credtSummaryTileTemplate = new DataTemplate(typeof(CreditSummaryTileTemplate));
            _revolvingAccountTileTemplate = new DataTemplate(typeof(RevolvingAccountTileTemplate));
            _installmentLoanTileTemplate = new DataTemplate(typeof(InstallmentLoanTileTemplate));
            _collectionLoanTileTemplate = new DataTemplate(typeof(CollectionLoanTileTemplate));
            // The order of these assignments has no effect on selection; only the order of the
            // arms in OnSelectTemplate decides which template a type gets.
            _mortageAccountTileTemplate = new DataTemplate(typeof(MortageAccountTileTemplate));
        }

        /// <summary>
        /// Each plan tile's view model gets its tile's template, a spending transaction its row;
        /// the credit score history's template stays out of the build (it reads another app's page
        /// data), so its tile gets none.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) => item switch
        {
            PfmTransactionWrapper => _transactionTileTemplate,
            KeyFactorUberTileViewModel => _keyFactorUberTileTemplate,
            CreditScoreCarouselTileViewModel => _credtScoreCarouselTileTemplate,
            CreditScoreUnenrollViewModel => _credtScoreUnenrollTileTemplate,
            SpendingChartCircleTileViewModel => _spendingChartCircleTileTemplate,
            SpendingCategoriesTileViewModel => _spendingCategoriesTileTemplate,
            CreditScoreHistoryTileViewModel => _credtScoreHistoryTileTemplate,
            CreditScoreChartTileViewModel => _creditScoreChartTileTemplate,
            CreditSummaryTileViewModel => _credtSummaryTileTemplate,
            RevolvingAccountTileViewModel => _revolvingAccountTileTemplate,
            InstallmentLoanTileViewModel => _installmentLoanTileTemplate,
            MortageAccountTileViewModel => _mortageAccountTileTemplate,
            CollectionLoanTileViewModel => _collectionLoanTileTemplate,
            _ => null
        };
    }
}
