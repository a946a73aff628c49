/*
 * Holds the values TrendingTile binds: a title, six subtitle slots, left and right label/data
 * pairs, a legend collection, commands and an action footer. Each property keeps a backing field
 * and is written through the toolkit's ObservableObject.SetProperty, which raises PropertyChanged
 * only when the new value differs from the stored one. No property is derived from another, so
 * setting one never updates another. The legend model repeats the tile's two command properties,
 * so each legend row can carry its own commands.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Observable
{
    /// <summary>
    /// What TrendingTile binds from its BindingContext: title, totals, cash-flow subtitles, the
    /// two chart legends and the action footer.
    /// </summary>
    public sealed class TrendingTileObservableModel : ObservableObject
    {
        /// <summary>
        /// Each text has a matching AutomationId property that is set separately; changing the text
        /// raises no notification for its id, and the id raises none for the text.
        /// </summary>
        string _title;
        public string Title { get => _title; set => SetProperty(ref _title, value); }

        string _titleAutomationId;
        public string TitleAutomationId { get => _titleAutomationId; set => SetProperty(ref _titleAutomationId, value); }

        /// <summary>
        /// Subtitle1 to Subtitle6 are independent slots that the model does not count or order; a
        /// slot that is never assigned stays null.
        /// </summary>
        string _subtitle1;
        public string Subtitle1 { get => _subtitle1; set => SetProperty(ref _subtitle1, value); }

        string _subtitle1AutomationId;
        public string Subtitle1AutomationId { get => _subtitle1AutomationId; set => SetProperty(ref _subtitle1AutomationId, value); }

        string _subtitle2;
        public string Subtitle2 { get => _subtitle2; set => SetProperty(ref _subtitle2, value); }

        string _subtitle2AutomationId;
        public string Subtitle2AutomationId { get => _subtitle2AutomationId; set => SetProperty(ref _subtitle2AutomationId, value); }

        string _subtitle3;
        public string Subtitle3 { get => _subtitle3; set => SetProperty(ref _subtitle3, value); }

        string _subtitle3AutomationId;
        public string Subtitle3AutomationId { get => _subtitle3AutomationId; set => SetProperty(ref _subtitle3AutomationId, value); }

        string _subtitle4;
        public string Subtitle4 { get => _subtitle4; set => SetProperty(ref _subtitle4, value); }

        string _subtitle4AutomationId;
        public string Subtitle4AutomationId { get => _subtitle4AutomationId; set => SetProperty(ref _subtitle4AutomationId, value); }

        string _subtitle5;
        public string Subtitle5 { get => _subtitle5; set => SetProperty(ref _subtitle5, value); }

        string _subtitle5AutomationId;
        public string Subtitle5AutomationId { get => _subtitle5AutomationId; set => SetProperty(ref _subtitle5AutomationId, value); }

        string _subtitle6;
        public string Subtitle6 { get => _subtitle6; set => SetProperty(ref _subtitle6, value); }

        string _subtitle6AutomationId;
        public string Subtitle6AutomationId { get => _subtitle6AutomationId; set => SetProperty(ref _subtitle6AutomationId, value); }

        /// <summary>
        /// Each side pairs a label with a data string; both are plain strings, so any number or
        /// currency formatting must be done before assignment.
        /// </summary>
        string _leftFieldLabel;
        public string LeftFieldLabel { get => _leftFieldLabel; set => SetProperty(ref _leftFieldLabel, value); }

        string _leftFieldLabelAutomationId;
        public string LeftFieldLabelAutomationId { get => _leftFieldLabelAutomationId; set => SetProperty(ref _leftFieldLabelAutomationId, value); }

        string _leftFieldData;
        public string LeftFieldData { get => _leftFieldData; set => SetProperty(ref _leftFieldData, value); }

        string _leftFieldDataAutomationId;
        public string LeftFieldDataAutomationId { get => _leftFieldDataAutomationId; set => SetProperty(ref _leftFieldDataAutomationId, value); }

        string _rightFieldLabel;
        public string RightFieldLabel { get => _rightFieldLabel; set => SetProperty(ref _rightFieldLabel, value); }

        string _rightFieldLabelAutomationId;
        public string RightFieldLabelAutomationId { get => _rightFieldLabelAutomationId; set => SetProperty(ref _rightFieldLabelAutomationId, value); }

        string _rightFieldData;
        public string RightFieldData { get => _rightFieldData; set => SetProperty(ref _rightFieldData, value); }

        string _rightFieldDataAutomationId;
        public string RightFieldDataAutomationId { get => _rightFieldDataAutomationId; set => SetProperty(ref _rightFieldDataAutomationId, value); }

        /// <summary>
        /// Replacing the collection raises PropertyChanged for Legends; adding or removing items
        /// raises only the collection's own CollectionChanged, so code that watches this property
        /// alone misses item edits.
        /// </summary>
        ObservableCollection<TrendingTileLegendObservableModel> _legends;
        /// <summary>The tile shows the first two entries (chart legends 1 and 2).</summary>
        public ObservableCollection<TrendingTileLegendObservableModel> Legends { get => _legends; set => SetProperty(ref _legends, value); }

        /// <summary>
        /// Tile-level commands; the legend model has its own ViewTransactions and FocusView, so
        /// setting these does not pass them to the legends.
        /// </summary>
        ICommand _viewTransactions;
        public ICommand ViewTransactions { get => _viewTransactions; set => SetProperty(ref _viewTransactions, value); }

        ICommand _focusView;
        public ICommand FocusView { get => _focusView; set => SetProperty(ref _focusView, value); }

        /// <summary>
        /// A stand-alone flag with no link to Legends or the subtitles; setting it neither clears
        /// nor fills them.
        /// </summary>
        bool _isTrendingChartsInformationMissing;
        public bool IsTrendingChartsInformationMissing { get => _isTrendingChartsInformationMissing; set => SetProperty(ref _isTrendingChartsInformationMissing, value); }

        string _actionFooter;
        public string ActionFooter { get => _actionFooter; set => SetProperty(ref _actionFooter, value); }

        string _actionFooterAutomationId;
        public string ActionFooterAutomationId { get => _actionFooterAutomationId; set => SetProperty(ref _actionFooterAutomationId, value); }

        string _actionFooterBackgroundColor;
        /// <summary>A hex color; the tile converts it with ColorToHexStringConverter.</summary>
        public string ActionFooterBackgroundColor { get => _actionFooterBackgroundColor; set => SetProperty(ref _actionFooterBackgroundColor, value); }

        /// <summary>
        /// LayoutOptions is a struct, so SetProperty compares it by value: assigning options equal
        /// to the stored ones raises no change.
        /// </summary>
        LayoutOptions _actionHorizontalTextAlignment;
        public LayoutOptions ActionHorizontalTextAlignment { get => _actionHorizontalTextAlignment; set => SetProperty(ref _actionHorizontalTextAlignment, value); }

        /// <summary>
        /// Separate from ViewTransactions and FocusView; assigning one command leaves the others as
        /// they were.
        /// </summary>
        ICommand _actionFooterCommand;
        public ICommand ActionFooterCommand { get => _actionFooterCommand; set => SetProperty(ref _actionFooterCommand, value); }
    }

    /// <summary>One chart legend of TrendingTile: color box, label, value, and the commands its tap runs with Data.</summary>
    public sealed class TrendingTileLegendObservableModel : ObservableObject
    {
        /// <summary>
        /// Xamarin.Forms Color is a struct with value equality, so setting the same colour again
        /// raises no notification.
        /// </summary>
        Color _color;
        public Color Color { get => _color; set => SetProperty(ref _color, value); }

        string _label;
        public string Label { get => _label; set => SetProperty(ref _label, value); }

        string _labelAutomationId;
        public string LabelAutomationId { get => _labelAutomationId; set => SetProperty(ref _labelAutomationId, value); }

        /// <summary>
        /// A display string kept apart from Data; changing one does not change the other.
        /// </summary>
        string _value;
        public string Value { get => _value; set => SetProperty(ref _value, value); }

        string _valueAutomationId;
        public string ValueAutomationId { get => _valueAutomationId; set => SetProperty(ref _valueAutomationId, value); }

        /// <summary>
        /// Typed object and compared with default equality: the same reference raises nothing,
        /// while a new object raises a change unless its type overrides Equals to match the stored
        /// one.
        /// </summary>
        object _data;
        public object Data { get => _data; set => SetProperty(ref _data, value); }

        /// <summary>
        /// Same names as the tile's commands but separate properties, so each legend row can hold
        /// commands of its own.
        /// </summary>
        ICommand _viewTransactions;
        public ICommand ViewTransactions { get => _viewTransactions; set => SetProperty(ref _viewTransactions, value); }

        ICommand _focusView;
        public ICommand FocusView { get => _focusView; set => SetProperty(ref _focusView, value); }
    }
}
