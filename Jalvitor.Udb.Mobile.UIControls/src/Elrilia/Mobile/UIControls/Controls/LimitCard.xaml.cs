/*
 * Binds a limit card to its binding context in the constructor: remaining balance and transaction
 * limit labels, their reloading background colors, show or hide eye icons, a description, and a
 * partner footer. The card's own visibility comes from HideLimitCardView through
 * HideToInverseBooleanConverter, and its enabled state from AllowAccess. Both value labels share
 * one ShowNumbers flag and both eye icons share one image source, so the two amounts are revealed
 * or masked together.
 */
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Elrilia.Mobile.UIControls.Converters;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class LimitCard : Grid
    {
        public LimitCard()
        {
            // Must precede the bindings; the named elements do not exist until it runs.
            InitializeComponent();

            lblBalanceAutomationIdTagToBind.SetBinding(Label.AutomationIdProperty, new Binding(nameof(ProgressProductTileModel.TotalLimitRemainingCustomAutomationIdTag)));
            // While the remaining total reloads, BooleanToValidationColor turns
            // IsReloadingTotalLimitRemaing into this label's background color.
            lblBalanceAutomationIdTagToBind.SetBinding(Label.BackgroundColorProperty, new Binding(nameof(ProgressProductTileModel.IsReloadingTotalLimitRemaing), converter: new BooleanToValidationColor()));

            lblTransactionAmountAutomationIdTagToBind.SetBinding(Label.AutomationIdProperty, new Binding(nameof(ProgressProductTileModel.TransactionLimitRemainingCustomAutomationIdTag)));
            lblTransactionAmountAutomationIdTagToBind.SetBinding(Label.BackgroundColorProperty, new Binding(nameof(ProgressProductTileModel.IsReloadingTransactionLimitRemaining), converter: new BooleanToValidationColor()));

            // These bind the card itself, so hiding it hides all of its children; IsEnabled takes
            // AllowAccess with no converter.
            this.SetBinding(IsVisibleProperty, new Binding(nameof(ProgressProductTileModel.HideLimitCardView), converter: new HideToInverseBooleanConverter()));
            this.SetBinding(IsEnabledProperty, new Binding(nameof(ProgressProductTileModel.AllowAccess)));

            lblBalanceValueToBind.SetBinding(IsVisibleProperty, new Binding(nameof(ProgressProductTileModel.ShowNumbers)));
            lblTransactionAmountValueToBind.SetBinding(IsVisibleProperty, new Binding(nameof(ProgressProductTileModel.ShowNumbers)));

            productBalanceEyeImage.SetBinding(Image.SourceProperty, new Binding(nameof(ProgressProductTileModel.ShowNumbersImageSource)));
            productTransanctionEyeImage.SetBinding(Image.SourceProperty, new Binding(nameof(ProgressProductTileModel.ShowNumbersImageSource)));

            lblBalanceValueToBind.SetBinding(Label.TextProperty, new Binding(nameof(ProgressProductTileModel.TotalLimitRemainingLabelText)));
            lblTransactionAmountValueToBind.SetBinding(Label.TextProperty, new Binding(nameof(ProgressProductTileModel.TransactionLimitRemainingLabelText)));

            productMessageLabelToBind.SetBinding(Label.TextProperty, new Binding(nameof(ProgressProductTileModel.Description)));

            productMessageLabelToBind.SetBinding(Label.AutomationIdProperty, new Binding(nameof(ProgressProductTileModel.DescriptionCustomAutomationIdTag)));

            // The partner logo's image and background color both come from the model, and the
            // footer holding it is shown only while IsFDEPartner is true.
            PoweredByFDEIconImgToBind.SetBinding(Image.SourceProperty, new Binding(nameof(ProgressProductTileModel.FdePartnerLogoImageSourceURL)));
            PoweredByFDEIconImgToBind.SetBinding(Image.BackgroundColorProperty, new Binding(nameof(ProgressProductTileModel.FdePartnerLogoImageBackgroundColor)));

            footer.SetBinding(IsVisibleProperty, new Binding(nameof(ProgressProductTileModel.IsFDEPartner)));

            footer.SetBinding(AutomationProperties.NameProperty, new Binding(nameof(ProgressProductTileModel.FooterAutomationValue)));

            // Each eye icon gets its own accessibility name, so screen readers and tests can tell
            // the balance toggle from the transaction toggle.
            productTransanctionEyeImage.SetBinding(AutomationProperties.NameProperty, new Binding(nameof(ProgressProductTileModel.HideShowTransAutomationValue)));

            productBalanceEyeImage.SetBinding(AutomationProperties.NameProperty, new Binding(nameof(ProgressProductTileModel.HideShowBalanceAutomationValue)));

            accoutLimitDescLabel.SetBinding(AutomationProperties.NameProperty, new Binding(nameof(ProgressProductTileModel.LimitTileDescAutomationValue)));

            transactionDescLabelToBind.SetBinding(AutomationProperties.NameProperty, new Binding(nameof(ProgressProductTileModel.TransactionDescAutomationValue)));
        }
    }
}
