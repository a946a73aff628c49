/*
 * Wires the tile's named children to its binding context in the constructor, so the tile shows
 * whatever model object it inherits as BindingContext. Each binding path is built with nameof on
 * UberTileItemObservableModel members, but paths resolve by name at runtime against the context,
 * and the XAML element names must match the fields used here. Labels get text, automation ids and,
 * for the two balances, a background color from converters. The main grid's visibility follows the
 * view state, and the footer carries the tap command, its Tag parameter and an extra recognizer
 * from CommandTapGestures.
 */
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Elrilia.Mobile.UIControls.Converters;
using Xamarin.Forms;
using static Jalvitor.Elrilia.Mobile.UIControls.Controls.CommandTapGestures;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Controls;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class BankUberTile : UberTile
    {
        public BankUberTile()
        {

            // Must run first: it creates the named elements used below, which are null until it
            // has run.
            InitializeComponent();

            titleTofBind.SetBinding(Label.TextProperty, nameof(UberTileItemObservableModel.MainTitle));
            titleTofBind.SetBinding(Label.AutomationIdProperty, nameof(UberTileItemObservableModel.MainTitleAutomationId));

            accountPointsTofBind.SetBinding(Label.TextProperty, nameof(UberTileItemObservableModel.WarningTitle));
            // The automation id binding takes the raw model value.
            accountPointsTofBind.SetBinding(Label.AutomationIdProperty, nameof(UberTileItemObservableModel.WarningTitleAutomationId));
            // This background color is computed from WarningTitleAutomationId through
            // NullOrEmptyToColorConverter, so a change to that id also changes the color.
            accountPointsTofBind.SetBinding(BackgroundColorProperty, new Binding(nameof(UberTileItemObservableModel.WarningTitleAutomationId), converter: new NullOrEmptyToColorConverter()));

            hubPointsTofBind.SetBinding(Label.TextProperty, nameof(UberTileItemObservableModel.AlertLabel));
            hubPointsTofBind.SetBinding(Label.AutomationIdProperty, nameof(UberTileItemObservableModel.AlertLabelAutomationId));

            subTitleTofBind.SetBinding(Label.TextProperty, nameof(UberTileItemObservableModel.AccountNumberLabel));
            subTitleTofBind.SetBinding(Label.AutomationIdProperty, nameof(UberTileItemObservableModel.AccountNumberLabelAutomationId));

            // The main amount is formatted by TotalAmountStringFormatingConverter, while the two
            // balance values below use AmountLabelStringFormatingConverter.
            amountTofBind.SetBinding(Label.TextProperty, nameof(UberTileItemObservableModel.Amount), converter: new TotalAmountStringFormatingConverter());
            amountTofBind.SetBinding(Label.AutomationIdProperty, nameof(UberTileItemObservableModel.AmountAutomationId));

            firstPropertyLabelTofBind.SetBinding(Label.TextProperty, nameof(UberTileItemObservableModel.AvailableBalanceDescription));
            firstPropertyLabelTofBind.SetBinding(Label.AutomationIdProperty, nameof(UberTileItemObservableModel.AvailableBalanceDescriptionAutomationId));

            firstPropertyLabelValueTofBind.SetBinding(Label.TextProperty, nameof(UberTileItemObservableModel.AvailableBalance), converter: new AmountLabelStringFormatingConverter());
            firstPropertyLabelValueTofBind.SetBinding(Label.AutomationIdProperty, nameof(UberTileItemObservableModel.AvailableBalanceAutomationId));
            // The background tracks the reloading flag through BooleanToValidationColor, so it
            // updates whenever IsReloadingAvailableBalance changes on the model.
            firstPropertyLabelValueTofBind.SetBinding(Label.BackgroundColorProperty, new Binding(nameof(UberTileItemObservableModel.IsReloadingAvailableBalance),
                converter: new BooleanToValidationColor()));

            // In this pair, secondPropertyLabelValueTofBind shows the description and
            // secondPropertyLabelTofBind shows the amount, the opposite of how the first pair is
            // named.
            secondPropertyLabelValueTofBind.SetBinding(Label.TextProperty, nameof(UberTileItemObservableModel.CurrentBalanceDescription));
            secondPropertyLabelValueTofBind.SetBinding(Label.AutomationIdProperty, nameof(UberTileItemObservableModel.CurrentBalanceDescriptionAutomationId));

            secondPropertyLabelTofBind.SetBinding(Label.TextProperty, nameof(UberTileItemObservableModel.CurrentBalance), converter: new AmountLabelStringFormatingConverter());
            secondPropertyLabelTofBind.SetBinding(Label.AutomationIdProperty, nameof(UberTileItemObservableModel.CurrentBalanceAutomationId));
            secondPropertyLabelTofBind.SetBinding(Label.BackgroundColorProperty, new Binding(nameof(UberTileItemObservableModel.IsReloadingCurrentBalance),
                converter: new BooleanToValidationColor()));

            // The whole content grid is shown or hidden from ViewState by
            // ViewStateVisibilityConverter, and its accessibility name comes from
            // TileAutomationId.
            mainContentGridTofBind.SetBinding(IsVisibleProperty, new Binding(nameof(UberTileItemObservableModel.ViewState), converter: new ViewStateVisibilityConverter()));
            mainContentGridTofBind.SetBinding(AutomationProperties.NameProperty, new Binding(nameof(UberTileItemObservableModel.TileAutomationId)));

            // These store TapGestureRecognizer's Command and CommandParameter properties as values
            // on the footer element itself, with Tag as the parameter.
            footerTofBind.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(UberTileItemObservableModel.FooterCommand)));
            footerTofBind.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(UberTileItemObservableModel.Tag)));

            footerTofBind.GestureRecognizers.Add(TapGestureRecognizerToSetCommandParameter());

            // The footer's visibility follows FooterTitle through NullOrEmptyToBooleanConverter,
            // alongside the text binding from the same property.
            footerTofBind.SetBinding(IsVisibleProperty, new Binding(nameof(UberTileItemObservableModel.FooterTitle), converter: new NullOrEmptyToBooleanConverter()));
            footerTofBind.SetBinding(Label.TextProperty, nameof(UberTileItemObservableModel.FooterTitle));
            footerTofBind.SetBinding(Label.AutomationIdProperty, nameof(UberTileItemObservableModel.FooterAutomationId));

            // tileWarningTofBind gets only an automation id, the same WarningTitleAutomationId
            // that accountPointsTofBind uses.
            tileWarningTofBind.SetBinding(Label.AutomationIdProperty, nameof(UberTileItemObservableModel.WarningTitleAutomationId));
        }
    }
}
