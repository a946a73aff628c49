/*
 * Provides a key factor tile whose content is fixed in code. Init creates the toggle command, then
 * four chart entries and four description paragraphs, with nothing fetched from a service.
 * AddChartRegister fills ChartItems, GraphLabels and ChartColors in one step, so the same index in
 * each refers to the same category, in the order Satisfactory, Positive, Negative, Very Negative.
 * Tapping the toggle flips ExpandTile and sends an analytics event that records the new state.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Jalvitor.Udb.Models.CreditScores;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Microsoft.AppCenter.Analytics;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    public sealed class KeyFactorUberTileViewModel : UberTileBaseViewModel, ILayoutManagerSupport
    {
        #region Private Properties

        private string _footerText;
        private string _footerIcon;
        private bool _expandTile;

        #endregion

        #region Public Properties

        public ILayoutManager LayoutManager { get; }

        public string FooterText
        {
            get => _footerText;
            set => SetProperty(ref _footerText, value);
        }

        public string FooterIcon
        {
            get => _footerIcon;
            set => SetProperty(ref _footerIcon, value);
        }

        public bool ExpandTile
        {
            get => _expandTile;
            set => SetProperty(ref _expandTile, value);
        }

        /// <summary>
        /// ChartItems, ChartColors and GraphLabels are parallel lists kept in step by
        /// AddChartRegister, so entries should be added only through it. These auto-properties
        /// raise no change notification, so replacing them after the view binds is not announced.
        /// </summary>
        public ObservableCollection<DataItem> ChartItems { get; set; }

        public ObservableCollection<Color> ChartColors { get; set; }
        public ObservableCollection<GraphLabelItem> GraphLabels { get; set; }
        public ObservableCollection<ParagraphItem> ItemsDescription { get; set; }

        public ICommand ToogleTileCommand { get; set; }

        #endregion

        #region Public Functionalities

        public KeyFactorUberTileViewModel()
        {

        }

        /// <summary>
        /// Each call rebuilds the command and all collections from scratch, so calling it twice
        /// does not duplicate entries.
        /// </summary>
        public sealed override void Init()
        {
            InitCommand();
            FillChartData();
            FillDescriptionData();
        }

        private void InitCommand()
        {
            ToogleTileCommand = new Command(ToogleExpandTile);
        }

        private void ToogleExpandTile()
        {
            // Flipped before tracking, so the event carries the new state: a tap on a collapsed
            // tile reports Expand.
            ExpandTile = !ExpandTile;

            // The event name is the widget button-tap constant followed by fixed text, and every
            // property value comes from CSCreditScoreTraceabilityConstants.
            Analytics.TrackEvent(
                $"{CSCreditScoreTraceabilityConstants.CSWidgetsButtonTap} credit score key factors expanded", new Dictionary<string, string>
                {
                    { CSCreditScoreTraceabilityConstants.AccessPoint, CSCreditScoreTraceabilityConstants.SMAccountInquires },
                    { CSCreditScoreTraceabilityConstants.Function, CSCreditScoreTraceabilityConstants.CSCreditScore },
                    { CSCreditScoreTraceabilityConstants.ElementName, CSCreditScoreTraceabilityConstants.CreditScoreKeyFactorExpand },
                    { CSCreditScoreTraceabilityConstants.ExpandStatus, ExpandTile ? CSCreditScoreTraceabilityConstants.Expand : CSCreditScoreTraceabilityConstants.Collapse }
                });
        }

        private void FillChartData()
        {
            ChartItems = new ObservableCollection<DataItem>();
            GraphLabels = new ObservableCollection<GraphLabelItem>();
            ChartColors = new ObservableCollection<Color>();

            // Colors are looked up by resource key in Application.Current.Resources and cast to
            // Color, and a missing key throws from the indexer. The values 10, 30, 20 and 40 add
            // up to 100, and each percentage label is passed separately, so changing a value means
            // changing its label too.
            AddChartRegister("Satisfactory", ((Color)Application.Current.Resources["primaryMionTextDarkColor"]), 10, "10%");
            AddChartRegister("Positive", ((Color)Application.Current.Resources["partnerGreen"]), 30, "30%");
            AddChartRegister("Negative", ((Color)Application.Current.Resources["partnerYellow"]), 20, "20%");
            AddChartRegister("Very Negative", ((Color)Application.Current.Resources["partnerRed"]), 40, "40%");
        }

        private void FillDescriptionData()
        {
            ItemsDescription = new ObservableCollection<ParagraphItem>();

            // Four fixed descriptions in this order; each ParagraphItem sets only Description,
            // with no reference to a chart category.
            ItemsDescription.Add(new ParagraphItem
            {
                Description = "The length of time between the date you've opened various types of credit accounts and the first time a late payment occurs."
            });
            ItemsDescription.Add(new ParagraphItem
            {
                Description = "The history, including late payments, on your various credit accounts. This is listed by percentage. 100% on time is the highest possible rating"
            });
            ItemsDescription.Add(new ParagraphItem
            {
                Description = "Past payment history, including late payments, on your installment accounts—like an auto loan or mortgage. This is listed by percentage. 100% on time is the highest possible rating"
            });
            ItemsDescription.Add(new ParagraphItem
            {
                Description = "Past payment history, including late payments, on your credit card and other revolving accounts. This is listed by percentage. 100% on time is the highest possible rating"
            });
        }

        /// <summary>
        /// Adds one category to all three parallel collections: the chart entry takes the label,
        /// the numeric value and its text label, while the legend entry and the color list take the
        /// color.
        /// </summary>
        private void AddChartRegister(string label, Color color, decimal value, string percentageLabel)
        {
            ChartItems.Add(new DataItem
            {
                Name = label,
                Value = value,
                ValueWithPercentage = percentageLabel
            });

            GraphLabels.Add(new GraphLabelItem
            {
                ItemColor = color,
                Description = label
            });

            ChartColors.Add(color);
        }

        #endregion
    }
}
