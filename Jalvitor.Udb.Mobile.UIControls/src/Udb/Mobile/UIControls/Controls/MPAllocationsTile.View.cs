using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The allocations tile's view (its XAML, which the first commit leaves out): its title and
    /// tooltip, a row for stocks, bonds and cash (an icon, the kind and its share), and its link.
    /// </summary>
    public sealed partial class MPAllocationsTile
    {
        private Label MPAllocationsTileTitle;
        private StackLayout TooltipStackLayout;
        private ToolTipIconButton ToolTipButton;
        private Label ToolTipLabel;
        private AllocationIcon StockItemIcon;
        private Label StockItemText;
        private Label StockItemPercentage;
        private AllocationIcon BondsItemIcon;
        private Label BondsItemText;
        private Label BondsItemPercentage;
        private AllocationIcon CashItemIcon;
        private Label CashItemText;
        private Label CashItemPercentage;
        private Button MPLinkButton;

        private void InitializeComponent()
        {
            MPAllocationsTileTitle = new Label();
            ToolTipLabel = new Label { IsVisible = false };
            ToolTipButton = new ToolTipIconButton(ToolTipLabel);
            TooltipStackLayout = new StackLayout { Children = { ToolTipButton, ToolTipLabel } };
            var rows = new StackLayout
            {
                Children =
                {
                    MPAllocationsTileTitle,
                    TooltipStackLayout,
                    Row(StockItemIcon = new AllocationIcon(Color.SteelBlue), StockItemText = new Label(), StockItemPercentage = new Label()),
                    Row(BondsItemIcon = new AllocationIcon(Color.MediumSeaGreen), BondsItemText = new Label(), BondsItemPercentage = new Label()),
                    Row(CashItemIcon = new AllocationIcon(Color.Goldenrod), CashItemText = new Label(), CashItemPercentage = new Label()),
                    (MPLinkButton = new Button { BackgroundColor = Color.Transparent })
                }
            };
            Children.Add(rows);
        }

        private static View Row(View icon, Label text, Label percentage)
            => new StackLayout { Orientation = StackOrientation.Horizontal, Children = { icon, text, percentage } };

        /// <summary>
        /// A kind's coloured mark; its text and alternative text are what a screen reader says of it.
        /// </summary>
        private sealed class AllocationIcon : BoxView
        {
            public AllocationIcon(Color color)
            {
                Color = color;
                WidthRequest = 12;
                HeightRequest = 12;
                CornerRadius = 6;
                VerticalOptions = LayoutOptions.Center;
            }

            public string Text { set => AutomationProperties.SetName(this, value); }

            public string IconAltText { set => AutomationProperties.SetHelpText(this, value); }
        }

        /// <summary>
        /// The tooltip's button: a tap shows or hides the tooltip's text under it.
        /// </summary>
        private sealed class ToolTipIconButton : Button
        {
            private readonly Label _toolTip;

            public ToolTipIconButton(Label toolTip)
            {
                _toolTip = toolTip;
                BackgroundColor = Color.Transparent;
                Clicked += (sender, e) => _toolTip.IsVisible = !_toolTip.IsVisible;
            }

            public string ToolTipText { set => _toolTip.Text = value; }

            public string ToolTipAutomationId { set => _toolTip.AutomationId = value; }
        }
    }
}
