/*
 * Acts as a write-only facade over a XAML layout of three allocation rows (stock, bonds, cash), a
 * title, a link button and a tooltip. Each setter pushes its value straight into one or two named
 * child views and keeps no copy, so nothing can be read back and the last write wins. Several
 * setters write the same value to two views at once, so paired views always stay in step.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// Defines the <see cref="MPAllocationsTile" />
    /// </summary>
    [XamlFilePath("Controls/Tiles/MPAllocationsTile/MPAllocationsTile.xaml")]
    public sealed partial class MPAllocationsTile : Grid
    {
        /// <summary>
        /// The Title Setter
        /// </summary>
        /// <param name="value">.</param+>
        public string Title { set => MPAllocationsTileTitle.Text = value; }

        public string TitleAutomationId { set => MPAllocationsTileTitle.AutomationId = value; }

        /// <summary>
        /// The category name goes to both the row label and its icon's text, so the two always
        /// match.
        /// </summary>
        public string StockText { set { StockItemText.Text = value; StockItemIcon.Text = value; } }
        public string BondsText { set { BondsItemText.Text = value; BondsItemIcon.Text = value; } }
        public string CashText { set { CashItemText.Text = value; CashItemIcon.Text = value; } }
        public string StockTextAutomationId { set => StockItemText.AutomationId = value; }
        public string BondsTextAutomationId { set => BondsItemText.AutomationId = value; }
        public string CashTextAutomationId { set => CashItemText.AutomationId = value; }

        /// <summary>
        /// The percentage also becomes the icon's alternative text, so assistive technology reads
        /// the amount when it reaches the icon.
        /// </summary>
        public string StockAmountText { set { StockItemPercentage.Text = value; StockItemIcon.IconAltText = value; } }
        public string BondsAmountText { set { BondsItemPercentage.Text = value; BondsItemIcon.IconAltText = value; } }
        public string CashAmountText { set { CashItemPercentage.Text = value; CashItemIcon.IconAltText = value; } }

        public string StockAmountTextAutomationId { set => StockItemPercentage.AutomationId = value; }
        public string BondsAmountTextAutomationId { set => BondsItemPercentage.AutomationId = value; }
        public string CashAmountTextAutomationId { set => CashItemPercentage.AutomationId = value; }

        public string LinkText { set => MPLinkButton.Text = value; }
        public string LinkTextAutomationId { set => MPLinkButton.AutomationId = value; }
        public ICommand LinkCommand { set => MPLinkButton.Command = value; }

        /// <summary>
        /// The same text fills the button's tooltip and a separate label, so both show identical
        /// wording.
        /// </summary>
        public string ToolTipText { set { ToolTipButton.ToolTipText = value; ToolTipLabel.Text = value; } }
        public string ToolTipButtonText { set => ToolTipButton.Text = value; }
        /// <summary>
        /// This id lands on the tooltip's containing stack layout, not on the button, which has its
        /// own id below.
        /// </summary>
        public string ToolTipAutomationId { set => TooltipStackLayout.AutomationId = value; }
        public string ToolTipTextAutomationId { set { ToolTipButton.ToolTipAutomationId = value; ToolTipLabel.AutomationId = value; } }
        public string ToolTipButtonAutomationId { set => ToolTipButton.AutomationId = value; }

        /// <summary>
        /// Both tooltip views get the same accessibility name, whichever one receives focus.
        /// </summary>
        public string ToolTipADADescription
        {
            set
            {
                AutomationProperties.SetName(ToolTipButton, value);
                AutomationProperties.SetName(ToolTipLabel, value);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MPAllocationsTile"/> class.
        /// </summary>
        public MPAllocationsTile()
        {
            // Every setter dereferences named children that exist only after this call.
            InitializeComponent();
        }
    }
}
