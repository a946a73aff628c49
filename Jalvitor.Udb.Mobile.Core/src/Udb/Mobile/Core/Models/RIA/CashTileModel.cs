/*
 * Holds the bindable state of the cash tile: a title with tooltip texts, an amount, a button and
 * its command, the organisation, and the source-of-funds and destination-of-funds options.
 * Properties with backing fields assign through the base tile view model's SetProperty. The funds,
 * available cash and stock image members are plain auto-properties that raise no change
 * notification. Those plain values therefore need to be in place before the view binds, or be
 * followed by a change the view does observe.
 */
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Calnezo.Olb.Api.Models.ViewModels.Organizations;

namespace Jalvitor.Udb.Mobile.Core.Models.RIA
{
    /// <summary>
    /// Cash Tile Model
    /// </summary>
    public sealed class CashTileModel : BaseTileViewModel<object>
    {
        #region Properties
        string _title = null!;
        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        string _tooltipText = null!;
        public string TooltipText
        {
            get => _tooltipText;
            set => SetProperty(ref _tooltipText, value);
        }

        string _toolTipDescription = null!;
        public string ToolTipDescription
        {
            get => _toolTipDescription;
            set => SetProperty(ref _toolTipDescription, value);
        }

        /// <summary>
        /// These automation ids label the tooltip text, tooltip button, amount and button for UI
        /// automation. Each is stored independently of the text it labels.
        /// </summary>
        string _toolTipTextAutomationId = null!;
        public string ToolTipTextAutomationId
        {
            get => _toolTipTextAutomationId;
            set => SetProperty(ref _toolTipTextAutomationId, value);
        }

        string _toolTipButtonAutomationId = null!;
        public string ToolTipButtonAutomationId
        {
            get => _toolTipButtonAutomationId;
            set => SetProperty(ref _toolTipButtonAutomationId, value);
        }

        /// <summary>
        /// Amount is a decimal while AvailableCash below is text; nothing in this class derives one
        /// from the other.
        /// </summary>
        decimal _amount;
        public decimal Amount
        {
            get => _amount;
            set => SetProperty(ref _amount, value);
        }

        string _amountAutomationId = null!;
        public string AmountAutomationId
        {
            get => _amountAutomationId;
            set => SetProperty(ref _amountAutomationId, value);
        }

        string _buttonText = null!;
        public string ButtonText
        {
            get => _buttonText;
            set => SetProperty(ref _buttonText, value);
        }

        string _buttonAutomationId = null!;
        public string ButtonAutomationId
        {
            get => _buttonAutomationId;
            set => SetProperty(ref _buttonAutomationId, value);
        }

        Organization _organization = null!;
        public Organization Organization
        {
            get => _organization;
            set => SetProperty(ref _organization, value);
        }

        /// <summary>
        /// ButtonCommand starts null, so the button has no action until a command is assigned.
        /// Assigning a new command raises PropertyChanged, so a binding picks up the replacement.
        /// </summary>
        /// <summary>
        /// The tile's two ways of moving money (their captions, texts, images and whether offered)
        /// and the cash available, as text with the image and colour of its sign.
        /// </summary>
        public string SourceOfFunds { get; set; }
        public string DestinationOfFunds { get; set; }
        public Xamarin.Forms.ImageSource SourceOfFundsImage { get; set; }
        public Xamarin.Forms.ImageSource DestinationOfFundsImage { get; set; }
        public string SourceOfFundsText { get; set; }
        public string DestinationOfFundsText { get; set; }
        /// <summary>
        /// Each enabled flag is a separate bool from its option's text and image, so clearing a
        /// flag here leaves what the option displays untouched.
        /// </summary>
        public bool IsSourceOfFundsEnabled { get; set; }
        public bool IsDestinationOfFundsEnabled { get; set; }
        public string AvailableCash { get; set; }
        public string StockImageRIA { get; set; }
        public Xamarin.Forms.Color StockColorRIA { get; set; }

        ICommand _buttonCommand = null!;
        public ICommand ButtonCommand
        {
            get => _buttonCommand;
            set => SetProperty(ref _buttonCommand, value);
        }
        #endregion
    }
}
