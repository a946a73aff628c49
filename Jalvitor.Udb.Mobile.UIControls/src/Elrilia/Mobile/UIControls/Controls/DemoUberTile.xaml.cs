/*
 * Binds the demo tile's named children to its binding context once, in the constructor: a balance
 * label and its value, a footer link, and the main content grid. Bindings resolve by property name
 * against the inherited BindingContext, so the tile shows nothing bound until one is set. The
 * footer carries the command and Tag parameter as values stored on the label, plus a recognizer
 * from CommandTapGestures.
 */
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Elrilia.Mobile.UIControls.Converters;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using static Jalvitor.Elrilia.Mobile.UIControls.Controls.CommandTapGestures;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Controls;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    public sealed partial class DemoUberTile : UberTile
    {
        public DemoUberTile()
        {
            // Creates the named elements; every binding below depends on it having run.
            InitializeComponent();

            firsttPropTitleTofBind.SetBinding(Label.TextProperty, new Binding(nameof(UberTileItemObservableModel.FirstBalanceLabel)));
            firsttPropTitleTofBind.SetBinding(Label.AutomationIdProperty, new Binding(nameof(UberTileItemObservableModel.FirstBalanceLabelAutomationId)));

            // The balance is formatted by AmountStringFormatingConverter, not the label converter
            // that BankUberTile uses for its balances.
            firstPropValueTofBind.SetBinding(Label.TextProperty, new Binding(nameof(UberTileItemObservableModel.FirstBalance), converter: new AmountStringFormatingConverter()));
            firstPropValueTofBind.SetBinding(Label.AutomationIdProperty, new Binding(nameof(UberTileItemObservableModel.FirstBalanceAutomationId)));

            footerTofBind.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(UberTileItemObservableModel.FooterCommand)));
            footerTofBind.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(UberTileItemObservableModel.Tag)));

            footerTofBind.GestureRecognizers.Add(TapGestureRecognizerToSetCommandParameter());

            // Footer visibility comes from FooterTitle through NullOrEmptyToBooleanConverter, the
            // same rule BankUberTile applies.
            footerTofBind.SetBinding(IsVisibleProperty, new Binding(nameof(UberTileItemObservableModel.FooterTitle), converter: new NullOrEmptyToBooleanConverter()));

            footerTofBind.SetBinding(Label.TextProperty, new Binding(nameof(UberTileItemObservableModel.FooterTitle)));
            footerTofBind.SetBinding(Label.AutomationIdProperty, new Binding(nameof(UberTileItemObservableModel.FooterAutomationId)));

            mainContentGridTofBind.SetBinding(IsVisibleProperty, new Binding(nameof(UberTileItemObservableModel.ViewState), converter: new ViewStateVisibilityConverter()));
            mainContentGridTofBind.SetBinding(AutomationProperties.NameProperty, new Binding(nameof(UberTileItemObservableModel.TileAutomationId)));
        }
    }
}
