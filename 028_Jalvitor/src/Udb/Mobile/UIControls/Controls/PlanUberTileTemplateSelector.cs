using SkiaSharp;
using SkiaSharp.Views.Forms;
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

        private readonly DataTemplate _keyFactorUberTileTemplate;
        private readonly DataTemplate _credtScoreCarouselTileTemplate;
        private readonly DataTemplate _credtScoreUnenrollTileTemplate;

        private readonly DataTemplate _spendingChartCircleTileTemplate;
        private readonly DataTemplate _spendingCategoriesTileTemplate;

        private readonly DataTemplate _creditScoreChartTileTemplate;
        private readonly DataTemplate _credtSummaryTileTemplate;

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
        }
    }
}
