using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.IXDEZO;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.ModelsAndHoldings
{
    /// <summary>
    /// The body of the models and holdings tile (named by <see cref="ModelsAndHoldingsTile"/>, held by
    /// no file): the header (the portfolio type, its inner text and the sort button), the list's
    /// title and heading, the framed list of models or holdings and the empty state. The tile fills
    /// the list and the texts; the header texts and the chosen list are shared by every tile.
    /// </summary>
    public sealed class ModelsAndHoldingsView : ContentView
    {
        /// <summary>The header's text, the same for every tile.</summary>
        public static string HeaderText { get; set; }

        /// <summary>The list shown: 0 the holdings, any other value the models.</summary>
        public static int RadioButtonValue { get; set; }

        public static string HoldingsText { get; set; }

        public static string ModelText { get; set; }

        public static string ButtonImage { get; set; }

        public static string ButtonText { get; set; }

        private readonly Label _portfolioType = new Label();
        private readonly Label _headerInnerText = new Label();
        private readonly Label _title = new Label();
        private readonly Label _heading = new Label();
        private readonly Label _emptyStateText = new Label { IsVisible = false };
        private readonly Xamarin.Forms.Image _emptyStateImage = new Xamarin.Forms.Image { IsVisible = false };
        private readonly ActivityIndicator _loading = new ActivityIndicator();
        private ICommand _sortedButtonCommand;

        /// <summary>Which of the two lists the tile is for.</summary>
        public RiaEnum riaType;

        public List<Jalvitor.Udb.Models.IXDEZO.Models> ModelList { get; set; }

        public List<Holdings> HoldingList { get; set; }

        public ICommand ExpandCommand { get; set; }

        public bool IsExpanded { get; set; }

        /// <summary>Whether the header was tapped since the tile last collapsed.</summary>
        public bool IsHeaderClicked { get; set; }

        public int TotalListCount { get; set; }

        public string PortfolioType { get => _portfolioType.Text; set => _portfolioType.Text = value; }

        public string HeaderInnerText { get => _headerInnerText.Text; set => _headerInnerText.Text = value; }

        public string Title { get => _title.Text; set => _title.Text = value; }

        public string Heading { get => _heading.Text; set => _heading.Text = value; }

        public string EmptyEstateText { get => _emptyStateText.Text; set => _emptyStateText.Text = value; }

        public bool IsEmptyStateVisible
        {
            get => _emptyStateText.IsVisible;
            set => _emptyStateText.IsVisible = _emptyStateImage.IsVisible = value;
        }

        public string EmptyEstateTextAutomationId { set => _emptyStateText.AutomationId = value; }

        public string EmptyEstateImageAutomationId { set => _emptyStateImage.AutomationId = value; }

        public bool IsLoading { get => _loading.IsRunning; set => _loading.IsRunning = _loading.IsVisible = value; }

        public ICommand SortedButtonCommand
        {
            get => _sortedButtonCommand;
            set => SortedButton.Command = _sortedButtonCommand = value;
        }

        /// <summary>The header's sort button (its style and visibility are the tile's).</summary>
        public SortedButton SortedButton { get; } = new SortedButton();

        /// <summary>The frame around the list, hidden while the tile is collapsed.</summary>
        public Frame ModelsAndHoldingFrame { get; }

        /// <summary>The models or holdings shown: each row's description and market value.</summary>
        public ListView ModelsAndHoldingsListView { get; }

        public ModelsAndHoldingsView()
        {
            ModelsAndHoldingsListView = new ListView
            {
                HasUnevenRows = true,
                ItemTemplate = new DataTemplate(() =>
                {
                    var description = new Label();
                    description.SetBinding(Label.TextProperty, nameof(Holdings.Description));
                    var marketValue = new Label();
                    marketValue.SetBinding(Label.TextProperty, nameof(Holdings.MarketValue), stringFormat: "{0:C}");
                    return new ViewCell { View = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { description, marketValue } } };
                })
            };
            ModelsAndHoldingFrame = new Frame { IsVisible = false, HasShadow = false, Content = new StackLayout { Children = { _title, _heading, ModelsAndHoldingsListView } } };
            IsLoading = false;
            Content = new StackLayout
            {
                Children =
                {
                    new StackLayout { Orientation = StackOrientation.Horizontal, Children = { _portfolioType, _headerInnerText, SortedButton } },
                    _loading,
                    ModelsAndHoldingFrame,
                    _emptyStateImage,
                    _emptyStateText
                }
            };
        }
    }
}
