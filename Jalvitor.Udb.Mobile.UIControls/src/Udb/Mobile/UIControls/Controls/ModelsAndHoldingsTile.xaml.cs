using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.IXDEZO;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// Defines the <see cref="ModelsAndHoldingsTile" />
    /// </summary>
    [XamlFilePath("Controls/Tiles/ModelsAndHoldingsTile/ModelsAndHoldingsTile.xaml")]
    public sealed partial class ModelsAndHoldingsTile : Grid
    {
        /// <summary>
        /// The Title Setter
        /// </summary>
        /// <param name="value">.</param+>
        public string Title { set { ModelsAndHoldingTitle.Text = UIControls.Controls.ModelsAndHoldings.ModelsAndHoldingsView.ModelText = modelText = System.Text.RegularExpressions.Regex.Replace(value.Trim(), @"\s", " "); } }

        private string modelText;

        /// <summary>
        /// The RiaType Setter
        /// </summary>
        /// <param name="value">.</param>
        public RiaEnum RiaType { set { ModelsAndHoldingsView.riaType = value; } }

        /// <summary>
        /// The Models Setter
        /// </summary>
        /// <param name="value">.</param>
        public List<Jalvitor.Udb.Models.IXDEZO.Models> Models { set { ModelsAndHoldingsView.ModelList = value; } }

        /// <summary>
        /// The Holdings Setter
        /// </summary>
        /// <param name="value">.</param>
        public List<Holdings> Holdings { set { ModelsAndHoldingsView.HoldingList = value; } }

        /// <summary>
        /// The ExpandCommand Setter
        /// </summary>
        /// <param name="value">.</param>
        public ICommand ExpandCommand { set { ModelsAndHoldingsView.ExpandCommand = value; } }

        /// <summary>
        /// The ExpandButtonImageSource Setter
        /// </summary>
        /// <param name="value">.</param>
        public string ExpandButtonImageSource { set { ExpandAndCollapseButton.Source = UIControls.Controls.ModelsAndHoldings.ModelsAndHoldingsView.ButtonImage = value; } }

        /// <summary>
        /// The ExpandButtonText Setter
        /// </summary>
        /// <param name="value">.</param>
        public string ExpandButtonText { set { ExpandAndCollapseButton.Text = UIControls.Controls.ModelsAndHoldings.ModelsAndHoldingsView.ButtonText = value; } }

        /// <summary>
        /// The IsExpanded Setter
        /// </summary>
        /// <param name="value">.</param>
        public bool IsExpanded { set => ModelsAndHoldingsView.IsExpanded = value; }

        /// <summary>
        /// The IsEmptyStateVisible Setter
        /// </summary>
        /// <param name="value">.</param>
        public bool IsEmptyStateVisible
        {
            set
            {
                // Any value other than true clears the empty-state text before the flag is passed
                // on, so text set earlier does not linger once the empty state is hidden.
                if (value != true)
                    ModelsAndHoldingsView.EmptyEstateText = "";
                // The flag is set after the text, so the view sees the cleared text by the time it
                // reacts to the flag.
                ModelsAndHoldingsView.IsEmptyStateVisible = value;
            }
        }

        /// <summary>
        /// The EmptyEstateText Setter
        /// </summary>
        /// <param name="value">.</param>
        public string EmptyEstateText { set => ModelsAndHoldingsView.EmptyEstateText = value; }

        /// <summary>
        /// The IsLoading Setter
        /// </summary>
        /// <param name="value">.</param>
        public bool IsLoading
        {
            set
            {
                // The tile keeps no loading state of its own; the inner view decides what to show
                // while loading.
                ModelsAndHoldingsView.IsLoading = value;
            }
        }

        /// <summary>
        /// The TitleAutomationId Setter
        /// </summary>
        /// <param name="value">.</param>
        public string TitleAutomationId { set => ModelsAndHoldingTitle.AutomationId = value; }

        /// <summary>
        /// The EmptyStateTextAutomationId Setter
        /// </summary>
        /// <param name="value">.</param>
        public string EmptyStateTextAutomationId { set => ModelsAndHoldingsView.EmptyEstateTextAutomationId = value; }

        /// <summary>
        /// The EmptyStateImageAutomationId Setter
        /// </summary>
        /// <param name="value">.</param>
        public string EmptyStateImageAutomationId { set => ModelsAndHoldingsView.EmptyEstateImageAutomationId = value; }

        /// <summary>
        /// The ExpandButtonAutomationId Setter
        /// </summary>
        /// <param name="value">.</param>
        public string ExpandButtonAutomationId { set => ExpandAndCollapseButton.AutomationId = value; }

        /// <summary>
        /// The SortedButtonCommand Setter
        /// </summary>
        /// <param name="value">.</param>
        public ICommand SortedButtonCommand { set => ModelsAndHoldingsView.SortedButtonCommand = value; }

        /// <summary>
        /// The SortedButtonStyle Setter
        /// </summary>
        /// <param name="value">.</param>
        public Style SortedButtonStyle { set => SortedButton.Style = value; }

        /// <summary>
        /// Is the Sorted Button Visible
        /// </summary>
        public bool IsSortedButtonVisible { set => SortedButton.IsVisible = value; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModelsAndHoldingsTile"/> class.
        /// </summary>
        public ModelsAndHoldingsTile()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handle the <see cref="Button"/> Expand and Collapse action
        /// </summary>
        private void ExpandAction()
        {
            // Expanding or collapsing only re-runs UpdateValues, which reads IsExpanded from the
            // inner view, so that flag must already be set before this runs.
            UpdateValues();
        }

        /// <summary>
        /// Call this method when the selected or cleared the Items property/ List of items
        /// </summary>
        /// <param name="bindable">.</param>
        /// <param name="oldValue">.</param>
        /// <param name="newValue">.</param>
        private static void OnItemsChanged(BindableObject bindable, object oldValue, object newValue) =>
            (bindable as ModelsAndHoldingsTile)?.UpdateValues();

        /// <summary>
        /// Raised when Expand and Collapse button changed
        /// </summary>
        /// <param name="bindable">.</param>
        /// <param name="oldValue">.</param>
        /// <param name="newValue">.</param>
        private static void OnExpandAndCollapseButtonChanged(BindableObject bindable, object oldValue, object newValue)
        {

        }

        /// <summary>
        /// Call this method when OnItemsChanged and OnExpandChanged during to show/ hide the Models and Holdings page 
        /// </summary>
        private void UpdateValues()
        {
            // Collapsed state: heading and title are blanked, the frame is hidden, the header
            // click is reset and the list is detached, so a later expand rebuilds everything from
            // the current lists.
            if (!ModelsAndHoldingsView.IsExpanded)
            {
                ModelsAndHoldingsView.Heading = "";
                ModelsAndHoldingsView.Title = "";
                ModelsAndHoldingsView.ModelsAndHoldingFrame.IsVisible = false;
                ModelsAndHoldingsView.IsHeaderClicked = false;
                // Setting ItemsSource to null releases the bound list while collapsed; the next
                // expand reassigns it.
                ModelsAndHoldingsView.ModelsAndHoldingsListView.ItemsSource = null;
            }
            else
            {
                // HeaderText, RadioButtonValue, HoldingsText and ModelText are static members of
                // ModelsAndHoldingsView, so every instance of the tile reads and writes the same
                // values.
                ModelsAndHoldingsView.PortfolioType = UIControls.Controls.ModelsAndHoldings.ModelsAndHoldingsView.HeaderText;
                // A RadioButtonValue of 0 selects holdings; any other value selects models.
                if (UIControls.Controls.ModelsAndHoldings.ModelsAndHoldingsView.RadioButtonValue == 0)
                {
                    ModelsAndHoldingsView.Title = UIControls.Controls.ModelsAndHoldings.ModelsAndHoldingsView.HoldingsText;
                    SetHoldingItems();

                }
                else
                {
                    ModelsAndHoldingsView.Title = modelText;
                    SetModelItems();

                }
            }
        }

        /// <summary>
        /// Set the ModelList
        /// </summary>
        private void SetModelItems()
        {
            // A null ModelList is passed through as the ItemsSource, and the count falls back to 0
            // below.
            ModelsAndHoldingsView.ModelsAndHoldingsListView.ItemsSource = ModelsAndHoldingsView.ModelList;
            ModelsAndHoldingsView.TotalListCount = ModelsAndHoldingsView.ModelList == null ? 0 : ModelsAndHoldingsView.ModelList.Count;
        }

        /// <summary>
        /// Set the HoldingList
        /// </summary>
        private void SetHoldingItems()
        {
            ModelsAndHoldingsView.ModelsAndHoldingsListView.ItemsSource = ModelsAndHoldingsView.HoldingList;
            // This header text is fixed here and not localized; only the holdings path sets it, so
            // the models path keeps whatever text was set last.
            ModelsAndHoldingsView.HeaderInnerText = "Show models";
            // A null HoldingList gives a count of 0 rather than throwing.
            ModelsAndHoldingsView.TotalListCount = ModelsAndHoldingsView.HoldingList == null ? 0 : ModelsAndHoldingsView.HoldingList.Count;
        }
    }
}
