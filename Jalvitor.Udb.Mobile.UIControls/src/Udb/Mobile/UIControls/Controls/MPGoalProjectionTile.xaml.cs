using Jalvitor.Udb.Mobile.Core.Models;
using Syncfusion.XForms.Shimmer;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Elrilia.Mobile.Core.Models.ManagedPortfolio;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// Defines the <see cref="MPGoalProjectionTile" />
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class MPGoalProjectionTile : SfShimmer
    {
        /// <summary>
        /// The IsLoading Setter
        /// </summary>
        /// <param name="value">.</param>
        public bool IsLoading { set { MPGoalProjectionShimmerView.IsBusy = value; } }

        /// <summary>
        /// The GoalProjectionData Setter
        /// </summary>
        /// <param name="value">.</param>
        public GoalProjectionModel GoalProjectionData { set { ByDateText = value.ByDateText; } }

        /// <summary>
        /// The Title Setter
        /// </summary>
        /// <param name="value">.</param+>
        public string Title { set => MPGoalProjectionTitle.Text = value; }

        /// <summary>
        /// The ProjectionText Setter
        /// </summary>
        /// <param name="value">.</param>
        public string ProjectionText { set => MPGoalTileProjectionTotal.Text = value; }

        /// <summary>
        /// The ProjectionTextAutomationId Setter
        /// </summary>
        /// <param name="value">.</param>
        public string ProjectionTextAutomationId { set => MPGoalTileProjectionTotal.AutomationId = value; }

        /// <summary>
        /// The ADAProjectionText Setter
        /// </summary>
        /// <param name="value">.</param>
        public string ADAProjectionText { set => AutomationProperties.SetName(MPGoalTileProjectionTotal, value); }

        /// <summary>
        /// The ByDateText Setter
        /// </summary>
        /// <param name="value">.</param>
        public string ByDateText
        {
            set
            {
                // The null check lets this setter run before InitializeComponent has created the
                // label, for example when GoalProjectionData is set early, without throwing.
                if (MPGoalTileTotalByDate != null)
                {
                    // The text is simply dropped if the label is not there yet; it is not stored
                    // and applied later.
                    MPGoalTileTotalByDate.Text = value;
                }
            }
        }

        /// <summary>
        /// The ByDateTextAutomationId Setter
        /// </summary>
        /// <param name="value">.</param>
        public string ByDateTextAutomationId { set => MPGoalTileTotalByDate.AutomationId = value; }

        /// <summary>
        /// The ButtonText Setter
        /// </summary>
        /// <param name="value">.</param>
        public string ButtonText { set => MPViewGoalProjection.Text = value; }

        /// <summary>
        /// The ButtonTextAutomationId Setter
        /// </summary>
        /// <param name="value">.</param>
        public string ButtonTextAutomationId { set => MPViewGoalProjection.AutomationId = value; }

        /// <summary>
        /// The ADAButtonText Setter
        /// </summary>
        /// <param name="value">.</param>
        public string ADAButtonText { set => AutomationProperties.SetName(MPViewGoalProjection, value); }

        /// <summary>
        /// The ViewGoalProjectionCommand Setter
        /// </summary>
        /// <param name="value">.</param>
        public ICommand ViewGoalProjectionCommand
        {
            // The command goes straight to the button, so its CanExecute state controls whether
            // the button is enabled.
            set => MPViewGoalProjection.Command = value;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MPGoalProjectionTile"/> class.
        /// </summary>
        public MPGoalProjectionTile()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ByDate on Change
        /// </summary>
        /// <param name="bindable">.</param>
        /// <param name="oldValue">.</param>
        /// <param name="newValue">.</param>
        private static void ByDateTextChanged(BindableObject bindable, object oldValue, object newValue)
        {

        }
    }
}
