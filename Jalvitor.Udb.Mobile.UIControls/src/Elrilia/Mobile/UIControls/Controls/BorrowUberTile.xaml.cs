/*
 * Builds a borrowing-product tile by binding each named XAML control to a property of the
 * UberTileItemObservableModel that arrives through BindingContext. All wiring happens once in the
 * constructor; later model changes reach the labels only through these bindings. Each text binding
 * is paired with an automation-id binding. Amounts go through formatting converters, and two
 * reloading flags recolour the balance values.
 */
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Elrilia.Mobile.UIControls.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Controls;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class BorrowUberTile : UberTile
    {
        /// <summary>
        /// Borrowing-product tile. Its bindings match BankUberTile, without the footer link and the
        /// tile warning id.
        /// </summary>
        public BorrowUberTile()
        {

            // Must come first, because it creates the named controls that every following
            // SetBinding call uses.
            InitializeComponent();

            // The paths have no Source, so they resolve against whatever model is in the tile's
            // BindingContext when it is set or replaced.
            titleTofBind.SetBinding(Label.TextProperty, nameof(UberTileItemObservableModel.MainTitle));
            titleTofBind.SetBinding(Label.AutomationIdProperty, nameof(UberTileItemObservableModel.MainTitleAutomationId));

            accountPointsTofBind.SetBinding(Label.TextProperty, nameof(UberTileItemObservableModel.WarningTitle));
            // The automation id comes from the raw model value.
            accountPointsTofBind.SetBinding(Label.AutomationIdProperty, nameof(UberTileItemObservableModel.WarningTitleAutomationId));
            // The background is derived from the warning's automation id, not its visible text, so
            // an empty id gives the converter's empty-case colour even when WarningTitle has text.
            accountPointsTofBind.SetBinding(BackgroundColorProperty, new Binding(nameof(UberTileItemObservableModel.WarningTitleAutomationId), converter: new NullOrEmptyToColorConverter()));

            hubPointsTofBind.SetBinding(Label.TextProperty, nameof(UberTileItemObservableModel.AlertLabel));
            hubPointsTofBind.SetBinding(Label.AutomationIdProperty, nameof(UberTileItemObservableModel.AlertLabelAutomationId));

            subTitleTofBind.SetBinding(Label.TextProperty, nameof(UberTileItemObservableModel.AccountNumberLabel));
            subTitleTofBind.SetBinding(Label.AutomationIdProperty, nameof(UberTileItemObservableModel.AccountNumberLabelAutomationId));

            // The headline total uses TotalAmountStringFormatingConverter, while the two balance
            // values below use AmountLabelStringFormatingConverter.
            amountTofBind.SetBinding(Label.TextProperty, nameof(UberTileItemObservableModel.Amount), converter: new TotalAmountStringFormatingConverter());
            amountTofBind.SetBinding(Label.AutomationIdProperty, nameof(UberTileItemObservableModel.AmountAutomationId));

            firstPropertyLabelTofBind.SetBinding(Label.TextProperty, nameof(UberTileItemObservableModel.AvailableBalanceDescription));
            firstPropertyLabelTofBind.SetBinding(Label.AutomationIdProperty, nameof(UberTileItemObservableModel.AvailableBalanceDescriptionAutomationId));

            firstPropertyLabelValueTofBind.SetBinding(Label.TextProperty, nameof(UberTileItemObservableModel.AvailableBalance), converter: new AmountLabelStringFormatingConverter());
            firstPropertyLabelValueTofBind.SetBinding(Label.AutomationIdProperty, nameof(UberTileItemObservableModel.AvailableBalanceAutomationId));
            // The label background follows IsReloadingAvailableBalance through
            // BooleanToValidationColor, so the value is recoloured while that flag is set.
            firstPropertyLabelValueTofBind.SetBinding(Label.BackgroundColorProperty, new Binding(nameof(UberTileItemObservableModel.IsReloadingAvailableBalance),
                converter: new BooleanToValidationColor()));

            // Description and amount are crossed over between the "Value" and "Label" fields, as
            // in BankUberTile.
            secondPropertyLabelValueTofBind.SetBinding(Label.TextProperty, nameof(UberTileItemObservableModel.CurrentBalanceDescription));
            secondPropertyLabelValueTofBind.SetBinding(Label.AutomationIdProperty, nameof(UberTileItemObservableModel.CurrentBalanceDescriptionAutomationId));

            secondPropertyLabelTofBind.SetBinding(Label.TextProperty, nameof(UberTileItemObservableModel.CurrentBalance), converter: new AmountLabelStringFormatingConverter());
            secondPropertyLabelTofBind.SetBinding(Label.AutomationIdProperty, nameof(UberTileItemObservableModel.CurrentBalanceAutomationId));
            // Same reloading colour rule as the available balance, driven by
            // IsReloadingCurrentBalance.
            secondPropertyLabelTofBind.SetBinding(Label.BackgroundColorProperty, new Binding(nameof(UberTileItemObservableModel.IsReloadingCurrentBalance),
                converter: new BooleanToValidationColor()));

            // Content visibility follows ViewState through the converter.
            mainContentGridTofBind.SetBinding(IsVisibleProperty, new Binding(nameof(UberTileItemObservableModel.ViewState), converter: new ViewStateVisibilityConverter()));
            // Screen readers get the grid's name from TileAutomationId rather than from the title
            // text.
            mainContentGridTofBind.SetBinding(AutomationProperties.NameProperty, new Binding(nameof(UberTileItemObservableModel.TileAutomationId)));
        }
    }
}
