/*
 * Wallet tile built on CustomFrameEmptyContainer, with its layout defined in XAML. Ten write-only
 * bindable properties carry the title, the wallet amount with its tap command and accessibility
 * text, and the empty-state text and button details. None of them has a change callback, so code
 * does not react to new values. The constructor's only logic is turning off the inherited retry
 * error view once InitializeComponent has built the tree.
 */
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.UIControls.Renderers;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class InvestWalletTile : CustomFrameEmptyContainer
    {
        /// <summary>
        /// Write-only bindable properties for the wallet amount and for the empty state shown when
        /// there is no wallet content.
        /// </summary>
        public string Title
        {
            // Title and ADAWallet are strings with no default, so they stay null until set.
            set => SetValue(TitleProperty, value);
        }
        public decimal WalletAmount
        {
            set => SetValue(WalletAmountProperty, value);
        }
        public string WalletAmountAutomationId
        {
            // The automation id is only stored as a string for the XAML; this class never assigns
            // it to any view's AutomationId itself.
            set => SetValue(WalletAmountAutomationIdProperty, value);
        }
        public ICommand TapWalletCommand
        {
            set => SetValue(TapWalletCommandProperty, value);
        }
        public string ADAWallet
        {
            set => SetValue(ADAWalletProperty, value);
        }
        public string EmptyStateText
        {
            set => SetValue(EmptyStateTextProperty, value);
        }
        public string EmptyStateTextAutomationId
        {
            set => SetValue(EmptyStateTextAutomationIdProperty, value);
        }
        public string EmptyButtonText
        {
            set => SetValue(EmptyButtonTextProperty, value);
        }
        public string EmptyButtonDescription
        {
            set => SetValue(EmptyButtonDescriptionProperty, value);
        }
        public string EmptyButtonAutomationId
        {
            set => SetValue(EmptyButtonAutomationIdProperty, value);
        }

        #region Bindable properties

        public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(InvestWalletTile));
        /// <summary>
        /// With no default given, the amount holds 0 until set, and that stored value looks the
        /// same as a real zero balance.
        /// </summary>
        public static readonly BindableProperty WalletAmountProperty = BindableProperty.Create(nameof(WalletAmount), typeof(decimal), typeof(InvestWalletTile));
        public static readonly BindableProperty WalletAmountAutomationIdProperty = BindableProperty.Create(nameof(WalletAmountAutomationId), typeof(string), typeof(InvestWalletTile));
        /// <summary>
        /// The command stays null until a value is supplied.
        /// </summary>
        public static readonly BindableProperty TapWalletCommandProperty = BindableProperty.Create(nameof(TapWalletCommand), typeof(ICommand), typeof(InvestWalletTile));
        public static readonly BindableProperty ADAWalletProperty = BindableProperty.Create(nameof(ADAWallet), typeof(string), typeof(InvestWalletTile));
        /// <summary>
        /// The five empty-state properties, for the text and for the button, are all strings that
        /// start as null.
        /// </summary>
        public static readonly BindableProperty EmptyStateTextProperty = BindableProperty.Create(nameof(EmptyStateText), typeof(string), typeof(InvestWalletTile));
        public static readonly BindableProperty EmptyStateTextAutomationIdProperty = BindableProperty.Create(nameof(EmptyStateTextAutomationId), typeof(string), typeof(InvestWalletTile));
        public static readonly BindableProperty EmptyButtonTextProperty = BindableProperty.Create(nameof(EmptyButtonText), typeof(string), typeof(InvestWalletTile));
        public static readonly BindableProperty EmptyButtonDescriptionProperty = BindableProperty.Create(nameof(EmptyButtonDescription), typeof(string), typeof(InvestWalletTile));
        public static readonly BindableProperty EmptyButtonAutomationIdProperty = BindableProperty.Create(nameof(EmptyButtonAutomationId), typeof(string), typeof(InvestWalletTile));

        #endregion

        public InvestWalletTile()
        {
            // The retry flag is cleared after InitializeComponent, so any value the XAML gives it
            // is overwritten here.
            InitializeComponent();
            // The inherited retry error view starts hidden for this tile.
            IsRetryErrorVisible = false;
        }
    }
}
