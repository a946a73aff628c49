using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Syncfusion.XForms.Shimmer;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// Defines the <see cref="GoalPortfolioChart" />
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public sealed partial class GoalPortfolioChart : SfShimmer
    {
        /// <summary>
        /// The GoalPortfolioText Setter
        /// </summary>
        /// <param name="value">.</param>
        public string GoalPortfolioText
        {
            // The value is trimmed before it becomes the accessible name, so surrounding
            // whitespace is not read aloud; a null value throws here.
            set => AutomationProperties.SetName(GoalProjectionAllocationColumn, value.Trim());
        }

        /// <summary>
        /// The IsLoading Setter
        /// </summary>
        /// <param name="value">.</param>
        public bool IsLoading { set { AssetsLoadingChartView.IsBusy = value; } }

        /// <summary>
        /// The AllocationText Setter
        /// </summary>
        /// <param name="value">.</param>
        public string AllocationText { set => TotalAllocationsText.Text = value.Trim(); }

        /// <summary>
        /// The PortfolioTypeText Setter
        /// </summary>
        /// <param name="value">.</param>
        public string PortfolioTypeText { set => PortfolioTypeLabel.Text = value + " · "; }

        /// <summary>
        /// The ViewPortfolioText Setter
        /// </summary>
        /// <param name="value">.</param>
        public string ViewPortfolioText { set => ViewPortfolio.Text = value; }

        /// <summary>
        /// The PortfolioType Setter
        /// </summary>
        /// <param name="value">.</param>
        public string PortfolioType
        {
            // A null is ignored, so the label keeps its previous text rather than being cleared.
            set
            {
                if (value != null)
                {
                    PortfolioText.Text = value;
                }
            }
        }

        /// <summary>
        /// The ChartColorItems Setter
        /// </summary>
        /// <param name="value">.</param>
        public ObservableRangeCollection<Color> ChartColorItems { set => AssetsChartView.ChartColorItems = value; }

        /// <summary>
        /// The ChartItems Setter
        /// </summary>
        /// <param name="value">.</param>
        public ObservableRangeCollection<DataItem> ChartItems { set => AssetsChartView.ChartItems = value; }

        /// <summary>
        /// The GoToPortfolioCommand Setter
        /// </summary>
        /// <param name="value">.</param>
        public ICommand GoToPortfolioCommand
        {
            set
            {
                // The command is set directly on the inner button rather than on the shimmer.
                ViewPortfolioButton.Command = value;
            }
        }

        /// <summary>
        /// The GoToPortfolioAutomationId Setter
        /// </summary>
        /// <param name="value">.</param>
        public string GoToPortfolioAutomationId { set => ViewPortfolioButton.AutomationId = value; }

        /// <summary>
        /// Initializes a new instance of the <see cref="GoalPortfolioChart"/> class.
        /// </summary>
        public GoalPortfolioChart()
        {
            InitializeComponent();
        }
    }
}
