/*
 * Binds a trending tile to its binding context in the constructor and unhooks it in Dispose. Text
 * and automation id pairs cover the title, six subtitles and the left and right fields; two chart
 * legends read from the first and second items of the Legends collection by index path; the footer
 * gets text, color, alignment and a tap command. A single IsTrendingChartsInformationMissing flag,
 * through two converters, switches between the empty-information view and the totals and action
 * grids. Dispose clears the recognizers on the three tappable elements and sets their binding
 * contexts and the tile's own to null.
 */
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Elrilia.Mobile.UIControls.Converters;
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using static Jalvitor.Elrilia.Mobile.UIControls.Controls.CommandTapGestures;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class TrendingTile : Grid, IDisposable
    {

        public TrendingTile()
        {

            // Runs before any binding, since it creates the named elements those calls use.
            InitializeComponent();

            titleToBind.SetBinding(Label.TextProperty, new Binding(nameof(TrendingTileObservableModel.Title)));
            titleToBind.SetBinding(Label.AutomationIdProperty, new Binding(nameof(TrendingTileObservableModel.TitleAutomationId)));

            totalsSubTitleToBind.SetBinding(Label.TextProperty, new Binding(nameof(TrendingTileObservableModel.Subtitle1)));
            totalsSubTitleToBind.SetBinding(Label.AutomationIdProperty, new Binding(nameof(TrendingTileObservableModel.Subtitle1AutomationId)));

            totalsTitleToBind.SetBinding(Label.TextProperty, new Binding(nameof(TrendingTileObservableModel.Subtitle2)));
            totalsTitleToBind.SetBinding(Label.AutomationIdProperty, new Binding(nameof(TrendingTileObservableModel.Subtitle2AutomationId)));

            leftLabelSubTitleToBind.SetBinding(Label.TextProperty, new Binding(nameof(TrendingTileObservableModel.LeftFieldLabel)));
            leftLabelSubTitleToBind.SetBinding(Label.AutomationIdProperty, new Binding(nameof(TrendingTileObservableModel.LeftFieldLabelAutomationId)));

            leftLabelTitleToBind.SetBinding(Label.TextProperty, new Binding(nameof(TrendingTileObservableModel.LeftFieldData)));
            leftLabelTitleToBind.SetBinding(Label.AutomationIdProperty, new Binding(nameof(TrendingTileObservableModel.LeftFieldDataAutomationId)));

            rightLabelSubTitleToBind.SetBinding(Label.TextProperty, new Binding(nameof(TrendingTileObservableModel.RightFieldLabel)));
            rightLabelSubTitleToBind.SetBinding(Label.AutomationIdProperty, new Binding(nameof(TrendingTileObservableModel.RightFieldLabelAutomationId)));

            rightLabelTitleToBind.SetBinding(Label.TextProperty, new Binding(nameof(TrendingTileObservableModel.RightFieldData)));
            rightLabelTitleToBind.SetBinding(Label.AutomationIdProperty, new Binding(nameof(TrendingTileObservableModel.RightFieldDataAutomationId)));


            // Legends.[0] indexes the first item of the Legends collection, and the rest of the
            // path is a member name looked up on that item; the second legend below repeats this
            // with index 1.
            chartLegend1ToBind.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(TrendingTileObservableModel.Legends) + ".[0]." + nameof(TrendingTileObservableModel.ViewTransactions) + ""));
            chartLegend1ToBind.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(TrendingTileObservableModel.Legends) + ".[0]." + nameof(TrendingTileObservableModel.FocusView) + ""));
            // A tap on the first legend passes that legend's Data as the command parameter.
            chartLegend1ToBind.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(TrendingTileObservableModel.Legends) + ".[0].Data"));

            chartLegend1ToBind.GestureRecognizers.Add(TapGestureRecognizerToSetCommandParameter());

            // The color box, label and value show the first legend's Color, Label and Value, with
            // automation ids taken from the same item.
            chartLegend1Colorbox.SetBinding(BackgroundColorProperty, new Binding(nameof(TrendingTileObservableModel.Legends) + ".[0].Color"));

            chartLegendLabel1ToBind.SetBinding(Label.TextProperty, new Binding(nameof(TrendingTileObservableModel.Legends) + ".[0].Label"));
            chartLegendLabel1ToBind.SetBinding(Label.AutomationIdProperty, new Binding(nameof(TrendingTileObservableModel.Legends) + ".[0].LabelAutomationId"));

            chartLegendValue1ToBind.SetBinding(Label.TextProperty, new Binding(nameof(TrendingTileObservableModel.Legends) + ".[0].Value"));
            chartLegendValue1ToBind.SetBinding(Label.AutomationIdProperty, new Binding(nameof(TrendingTileObservableModel.Legends) + ".[0].ValueAutomationId"));

            // Same bindings as the first legend, read from Legends.[1].
            chartLegend2ToBind.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(TrendingTileObservableModel.Legends) + ".[1]." + nameof(TrendingTileObservableModel.ViewTransactions) + ""));
            chartLegend2ToBind.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(TrendingTileObservableModel.Legends) + ".[1]." + nameof(TrendingTileObservableModel.FocusView) + ""));
            chartLegend2ToBind.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(TrendingTileObservableModel.Legends) + ".[1].Data"));

            chartLegend2ToBind.GestureRecognizers.Add(TapGestureRecognizerToSetCommandParameter());

            chartLegend2Colorbox.SetBinding(BackgroundColorProperty, new Binding(nameof(TrendingTileObservableModel.Legends) + ".[1].Color"));

            chartLegendLabel2ToBind.SetBinding(Label.TextProperty, new Binding(nameof(TrendingTileObservableModel.Legends) + ".[1].Label"));
            chartLegendLabel2ToBind.SetBinding(Label.AutomationIdProperty, new Binding(nameof(TrendingTileObservableModel.Legends) + ".[1].LabelAutomationId"));

            chartLegendValue2ToBind.SetBinding(Label.TextProperty, new Binding(nameof(TrendingTileObservableModel.Legends) + ".[1].Value"));
            chartLegendValue2ToBind.SetBinding(Label.AutomationIdProperty, new Binding(nameof(TrendingTileObservableModel.Legends) + ".[1].ValueAutomationId"));

            // Subtitle3 to Subtitle6 fill the internal and external cash-flow labels, each paired
            // with its own automation id.
            internalCashflowsSubTitleToBind.SetBinding(Label.TextProperty, new Binding(nameof(TrendingTileObservableModel.Subtitle3)));
            internalCashflowsSubTitleToBind.SetBinding(Label.AutomationIdProperty, new Binding(nameof(TrendingTileObservableModel.Subtitle3AutomationId)));

            internalCashflowsTitleToBind.SetBinding(Label.TextProperty, new Binding(nameof(TrendingTileObservableModel.Subtitle4)));
            internalCashflowsTitleToBind.SetBinding(Label.AutomationIdProperty, new Binding(nameof(TrendingTileObservableModel.Subtitle4AutomationId)));

            externalCashflowsSubTitleToBind.SetBinding(Label.TextProperty, new Binding(nameof(TrendingTileObservableModel.Subtitle5)));
            externalCashflowsSubTitleToBind.SetBinding(Label.AutomationIdProperty, new Binding(nameof(TrendingTileObservableModel.Subtitle5AutomationId)));

            externalCashflowsTitleToBind.SetBinding(Label.TextProperty, new Binding(nameof(TrendingTileObservableModel.Subtitle6)));
            externalCashflowsTitleToBind.SetBinding(Label.AutomationIdProperty, new Binding(nameof(TrendingTileObservableModel.Subtitle6AutomationId)));

            footerTitleToBind.SetBinding(Label.TextProperty, new Binding(nameof(TrendingTileObservableModel.ActionFooter)));
            footerTitleToBind.SetBinding(Label.AutomationIdProperty, new Binding(nameof(TrendingTileObservableModel.ActionFooterAutomationId)));
            // ActionFooterBackgroundColor passes through ColorToHexStringConverter before it
            // becomes the label's background.
            footerTitleToBind.SetBinding(Label.BackgroundColorProperty, new Binding(nameof(TrendingTileObservableModel.ActionFooterBackgroundColor), converter: new ColorToHexStringConverter()));
            // The model's ActionHorizontalTextAlignment is converted by
            // LayoutOptionsToTextAlignmentConverter into the label's text alignment.
            footerTitleToBind.SetBinding(Label.HorizontalTextAlignmentProperty, new Binding(nameof(TrendingTileObservableModel.ActionHorizontalTextAlignment), converter: new LayoutOptionsToTextAlignmentConverter()));

            footerTitleToBind.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(TrendingTileObservableModel.ActionFooterCommand)));
            // The footer's parameter is the second legend's Data, the same value a tap on the
            // second legend sends.
            footerTitleToBind.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(TrendingTileObservableModel.Legends) + ".[1].Data"));

            footerTitleToBind.GestureRecognizers.Add(TapGestureRecognizerToSetCommandParameter());

            // One flag drives three visibilities: the empty-information view through
            // EmptyTileInformationVisibilityConverter, and the totals and action grids through
            // FullTileInformationVisibilityConverter, so those two grids always share one state.
            trendingChartsInformationToBind.SetBinding(IsVisibleProperty, new Binding(nameof(TrendingTileObservableModel.IsTrendingChartsInformationMissing), converter: new EmptyTileInformationVisibilityConverter()));
            totalsGrid.SetBinding(IsVisibleProperty, new Binding(nameof(TrendingTileObservableModel.IsTrendingChartsInformationMissing), converter: new FullTileInformationVisibilityConverter()));
            actionGrid.SetBinding(IsVisibleProperty, new Binding(nameof(TrendingTileObservableModel.IsTrendingChartsInformationMissing), converter: new FullTileInformationVisibilityConverter()));
        }

        /// <summary>
        /// Undoes the constructor's tap wiring and model links; calling it again only repeats the
        /// same clears and null assignments.
        /// </summary>
        public void Dispose()
        {

            // Clear removes every recognizer on the element, including any declared in XAML, not
            // only the one added in the constructor; the element's binding context is then set to
            // null.
            chartLegend1ToBind.GestureRecognizers.Clear();
            chartLegend1ToBind.BindingContext = null;

            chartLegend2ToBind.GestureRecognizers.Clear();
            chartLegend2ToBind.BindingContext = null;

            footerTitleToBind.GestureRecognizers.Clear();
            footerTitleToBind.BindingContext = null;

            // Clearing the tile's own context last takes the model away from the bindings of every
            // child that inherits its context.
            this.BindingContext = null;

            // SuppressFinalize tells the runtime not to call a finalizer for this instance after
            // disposal.
            GC.SuppressFinalize(this);

        }
    }
}
