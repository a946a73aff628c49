/*
 * Holds the data for one row of a full-screen list in plain fields and auto-properties that
 * callers fill and views read. None of the setters in this class call SetProperty, so assigning a
 * value here raises no change notice of its own. Several properties are second names for one field
 * (IsSelected and IsItemSelected, Header and HeaderText, IsEnabled and IsItemEnabled, and both
 * casings of the icon automation ids), so writing either name changes what the other returns. The
 * constructors each fill a different subset: a header with a template block, a sequence of rows
 * copied into Items, or a name and display value with an optional copy flag. Every instance starts
 * with fresh empty Items and Tags collections from their initializers.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// One row on a full-screen list: icons, formatted or plain header, body lines, badges and the
    /// tap or card actions. Type chooses how it is drawn.
    /// </summary>
    public partial class FullScreenListItem : ObservableObject
    {
        /// <summary>
        /// Icon state is split in two: the sources hold image names as strings, and the Has flags
        /// are separate fields, so setting a source does not turn its icon on, and clearing it does
        /// not hide the icon.
        /// </summary>
        private string _leftIconSource;
        private string _rightIconSource;
        private bool _hasRightIcon;
        private bool _hasLeftIcon;
        private bool _hasLeftIconStyle;
        /// <summary>
        /// Applies only when a left icon is shown.
        /// </summary>
        private IconSize _leftIconSize;
        private bool _hasNotificationBadge;
        /// <summary>
        /// Each of these two fields backs two properties (IsItemSelected and IsSelected;
        /// IsItemEnabled and IsEnabled), so both names of a pair read and write the same value.
        /// </summary>
        private bool _isItemSelected;
        private bool _isItemEnabled;
        /// <summary>
        /// Swaps the usual size styling between the row's parts.
        /// </summary>
        private bool _invertSizeStyle;
        private bool _isAlert;
        /// <summary>
        /// Rich text for the row, kept beside the plain HeaderText.
        /// </summary>
        private FormattedString _formattedText;
        /// <summary>
        /// Screen-reader text for the whole row.
        /// </summary>
        private string _ADADescription;
        /// <summary>
        /// Simple body lines. BodyList holds the richer header, body and description blocks.
        /// </summary>
        private ObservableCollection<BodyItemModel> _body;
        /// <summary>
        /// Backs both HeaderText and Header, so the row has one header string under two names.
        /// </summary>
        private string _headerText;
        private string _adaBodyDescription;
        private string _adaHeaderDescription;
        /// <summary>
        /// Picks the row layout, so the fields that matter depend on this value.
        /// </summary>
        private FullScreenListType _type;
        private ObservableCollection<BodyFullScreenItem> _bodyList;

        /// <summary>
        /// CardCommand and TapCommand are separate, so the card and the row tap can do different
        /// things.
        /// </summary>
        private ICommand _cardCommand;
        private ICommand _tapCommand;
        /// <summary>
        /// These two fields also back RightIconAutomationID and LeftIconAutomationID near the end
        /// of the class, whose names differ only in the casing of Id.
        /// </summary>
        private string _rightIconAutomationId;
        private string _leftIconAutomationId;
        private string _formattedTextAutomationId;

        #region Properties

        public ObservableCollection<BodyFullScreenItem> BodyList { set => _bodyList = value; }
        public FormattedString FormattedText { get => _formattedText; set => _formattedText = value; }
        public ObservableCollection<BodyItemModel> Body { get => _body; set => _body = value; }
        public string ADABodyDescription { set => _adaBodyDescription = value; }
        public string ADAHeaderDescription { set => _adaHeaderDescription = value; }
        public string HeaderText { get => _headerText; set => _headerText = value; }
        public string LeftIconSource { get => _leftIconSource; set => _leftIconSource = value; }
        public string RightIconSource { set => _rightIconSource = value; }
        public bool HasRightIcon { get => _hasRightIcon; set => _hasRightIcon = value; }
        public bool HasLeftIcon { get => _hasLeftIcon; set => _hasLeftIcon = value; }
        public bool HasLeftIconStyle { set => _hasLeftIconStyle = value; }
        public IconSize LeftIconSize { set => _leftIconSize = value; }
        public bool HasNotificationBadge { set => _hasNotificationBadge = value; }
        public bool IsItemSelected { get => _isItemSelected; set => _isItemSelected = value; }
        public bool IsItemEnabled { get => _isItemEnabled; set => _isItemEnabled = value; }
        public FullScreenListType Type { get => _type; set => _type = value; }
        public bool InvertSizeStyle { set => _invertSizeStyle = value; }
        public bool IsAlert { get => _isAlert; set => _isAlert = value; }
        public ICommand CardCommand { get => _cardCommand; set => _cardCommand = value; }
        public ICommand TapCommand { get => _tapCommand; set => _tapCommand = value; }
        public string RightIconAutomationId { get => _rightIconAutomationId; set => _rightIconAutomationId = value; }
        public string LeftIconAutomationId { get => _leftIconAutomationId; set => _leftIconAutomationId = value; }
        public string FormattedTextAutomationId { get => _formattedTextAutomationId; set => _formattedTextAutomationId = value; }
        public string ADADescription { get => _ADADescription; set => _ADADescription = value; }
        public object ObjectReference { get => _objectReference; set => _objectReference = value; }

        /// <summary>
        /// Declared after the properties. Field order has no effect on behavior.
        /// </summary>
        private object _objectReference;

        /// <summary>
        /// Second group of backing fields for the general row properties below. They start at their
        /// type defaults, so a new item has null text, false for IsVisible and Completed, and Index
        /// 0 until a caller sets them.
        /// </summary>
        private string _title;
        private string _tag;
        private string _additionalInformation;
        private string _firstSummaryText;
        private string _secondSummaryText;
        private object _extendedObject;
        /// <summary>
        /// Child rows of this same type, so one item can hold a nested list of rows; it stays null
        /// until a collection is assigned.
        /// </summary>
        private ObservableRangeCollection<FullScreenListItem> _subItems;
        private bool _isVisible;
        private bool _completed;
        private int _index;
        private string _message;
        private bool _showCheck;
        private bool _showIcon;
        private string _text;
        private string _additionalText;
        private string _value;
        private FormattedString _formattedTitle;
        private FormattedString _formattedSubTitle;
        private bool _isIconVisibleCustomProperty;

        public string Title { get => _title; set => _title = value; }
        public string Tag { get => _tag; set => _tag = value; }
        /// <summary>
        /// Same field as IsItemSelected: setting IsSelected to true makes IsItemSelected return
        /// true as well.
        /// </summary>
        public bool IsSelected { get => _isItemSelected; set => _isItemSelected = value; }
        public string AdditionalInformation { get => _additionalInformation; set => _additionalInformation = value; }
        /// <summary>
        /// Same field as HeaderText, so assigning Header replaces the text that HeaderText returns.
        /// </summary>
        public string Header { get => _headerText; set => _headerText = value; }
        public string FirstSummaryText { get => _firstSummaryText; set => _firstSummaryText = value; }
        public string SecondSummaryText { get => _secondSummaryText; set => _secondSummaryText = value; }
        public object ExtendedObject { get => _extendedObject; set => _extendedObject = value; }
        public ObservableRangeCollection<FullScreenListItem> SubItems { get => _subItems; set => _subItems = value; }
        public bool IsVisible { get => _isVisible; set => _isVisible = value; }
        public bool ShowIndicatorArrow { get; set; }
        public bool Completed { get => _completed; set => _completed = value; }
        public int Index { get => _index; set => _index = value; }
        /// <summary>
        /// Same field as IsItemEnabled. A new item reads false through both names until one of them
        /// is set, because the field starts at the bool default.
        /// </summary>
        public bool IsEnabled { get => _isItemEnabled; set => _isItemEnabled = value; }
        public string Message { get => _message; set => _message = value; }
        public bool ShowCheck { get => _showCheck; set => _showCheck = value; }
        public bool ShowIcon { get => _showIcon; set => _showIcon = value; }
        public string Text { get => _text; set => _text = value; }
        public string AdditionalText { get => _additionalText; set => _additionalText = value; }
        public string Value { get => _value; set => _value = value; }
        /// <summary>
        /// FormattedText, FormattedTitle and FormattedSubTitle are three separate fields, so
        /// setting one leaves the other two unchanged.
        /// </summary>
        public FormattedString FormattedTitle { get => _formattedTitle; set => _formattedTitle = value; }
        public FormattedString FormattedSubTitle { get => _formattedSubTitle; set => _formattedSubTitle = value; }
        public bool IsIconVisibleCustomProperty { get => _isIconVisibleCustomProperty; set => _isIconVisibleCustomProperty = value; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Footer { get; set; }

        /// <summary>
        /// How a row is drawn.
        /// </summary>
        public enum DisplayType
        {
            /// <summary>
            /// Nested inside the class, so code outside it names this enum
            /// FullScreenListItem.DisplayType.
            /// </summary>
            Card
        }

        /// <summary>
        /// Leaves every field at its default; only Items and Tags start non-null, from their
        /// initializers.
        /// </summary>
        public FullScreenListItem()
        {
        }

        /// <summary>
        /// A name and value row, as the detail lists build them.
        /// </summary>
        /// <summary>
        /// A group of a full-screen menu: its header, its first row and the rows after it.
        /// </summary>
        public FullScreenListItem(FullScreenListHeader listHeader, BodyFullScreenItem listItemTemplate)
        {
            // Stores both references as given. ListItemTemplateList is not touched and stays null
            // until a caller assigns it.
            ListHeader = listHeader;
            ListItemTemplate = listItemTemplate;
        }

        public FullScreenListHeader ListHeader { get; set; }
        public BodyFullScreenItem ListItemTemplate { get; set; }
        public System.Collections.Generic.List<BodyFullScreenItem> ListItemTemplateList { get; set; }

        /// <summary>
        /// A section of the given rows (the account settings' interest section).
        /// </summary>
        public FullScreenListItem(System.Collections.Generic.IEnumerable<FullScreenListItem> items)
        {
            // Items already holds a new empty collection here, because property initializers run
            // before the constructor body. A null argument throws as soon as the foreach starts,
            // and an empty sequence leaves Items empty.
            foreach (FullScreenListItem item in items)
                Items.Add(item);
        }

        /// <summary>
        /// The section's rows: text items and blocks, in order.
        /// </summary>
        public FullScreenItemCollection Items { get; set; } = new FullScreenItemCollection();

        /// <summary>
        /// Sets only Name and DisplayValue; IsCopy and every other member keep their defaults.
        /// </summary>
        public FullScreenListItem(string name, string displayValue)
        {
            Name = name;
            DisplayValue = displayValue;
        }

        /// <summary>A row of a name and its value that can be copied (a description).</summary>
        public FullScreenListItem(string name, string displayValue, bool isCopy) : this(name, displayValue)
        {
            // The chained constructor runs first, so Name and DisplayValue are already set when
            // IsCopy is assigned. For example, new FullScreenListItem("Routing", "123", true) ends
            // with all three filled.
            IsCopy = isCopy;
        }

        public string Name { get; set; }
        /// <summary>A details row's background, its status (the status row's text) and its value's colour.</summary>
        public Color BackgroundColor { get; set; }
        public string Status { get; set; }
        public Color ValueTextColor { get; set; }
        public FullScreenListItemElement TopElement { get; set; }
        public string DisplayValue { get; set; }
        /// <summary>
        /// Stored as given and never invoked by this class; whoever reads it decides when to call
        /// it and what object to pass.
        /// </summary>
        public Action<object> Action { get; set; }
        public bool IsCheckable { get; set; }
        public object Info { get; set; }
        public object Data { get; set; }
        public string Id { get; set; }
        public string Icon { get; set; }
        public string Style { get; set; }
        /// <summary>
        /// Has its own storage and starts at 0, not linked to any other opacity value. A row that
        /// never sets it reads 0.
        /// </summary>
        public double Opacity { get; set; }
        /// <summary>
        /// Two more command slots beside CardCommand and TapCommand. Each is stored on its own, so
        /// assigning one does not fill the others.
        /// </summary>
        public ICommand ItemCommand { get; set; }
        public ICommand Command { get; set; }
        public bool ShowContactIfBlankValue { get; set; }
        public bool ShowInfoButton { get; set; }
        public string InfoButtonText { get; set; }
        public string InfoButtonMessage { get; set; }
        public string FormatValue { get; set; }
        public bool ForceWorkAroundIconImage { get; set; }
        public string EmailMessage { get; set; }
        /// <summary>
        /// An int, unlike the Color-typed BackgroundColor and ValueTextColor; no conversion between
        /// these happens in this class.
        /// </summary>
        public int TextColor { get; set; }
        public Jalvitor.Udb.Mobile.Core.Enums.Common.TextDecoration TextDecoration { get; set; }
        public string Subtitle { get; set; }
        public string SubtitleUri { get; set; }
        public bool IsEBill { get; set; }
        public string PrimaryText { get; set; }
        public string SecondaryText { get; set; }
        public string TertiaryText { get; set; }
        public object OriginalObject { get; set; }
        public Color PreferedColor { get; set; }
        public double PreferedIconFontSize { get; set; }
        public string PreferedIconPath { get; set; }
        public string IconAutomationID { get; set; }
        public string ItemId { get; set; }
        public bool PrimaryUseHtml { get; set; }
        public bool PrimaryIsMasked { get; set; }
        public string InfoText { get; set; }
        public string Label { get; set; }
        public string ItemTag { get; set; }
        public string DisplayText { get; set; }
        public string AutomationID { get; set; }
        public bool IsCopy { get; set; }
        public string Image { get; set; }
        public string IconLocalized { get; set; }
        public string TypeContent { get; set; }
        /// <summary>
        /// TypeContent (a string) and TypeOfContent (an int) are independent, so setting one does
        /// not update the other.
        /// </summary>
        public int TypeOfContent { get; set; }
        public string Content { get; set; }
        public string FullContent { get; set; }
        public bool BasicContent { get; set; }
        public string ExpandedText { get; set; }
        public string UpArrowIcon { get; set; }
        public string DownArrowIcon { get; set; }
        public bool ShowArrow { get; set; }
        public FontAttributes FontAttributes { get; set; }
        public double FontSize { get; set; }
        public string ItemTitle { get; set; }
        public string ItemSubTitle { get; set; }
        public string ColoredText { get; set; }
        public object Metadata { get; set; }
        public bool Checked { get; set; }
        public bool IsClickable { get; set; }
        public bool IsLoadingMore { get; set; }
        /// <summary>What the row stands for (a selected stock's key).</summary>
        public string Item { get; set; }
        public string BodyText { get; set; }
        public string HeaderAutomationID { get; set; }
        public string BodyAutomationID { get; set; }
        public int RightIconStatus { get; set; }
        public string EBillStatusLabel { get; set; }
        public string EbillMessageLabel { get; set; }
        public string AmountDue { get; set; }
        public string DueDate { get; set; }
        public string Details { get; set; }
        public bool TertiaryButtonVisible { get; set; }
        public string TertiaryButtonText { get; set; }
        public bool IsPaymentCreationEnabled { get; set; }
        /// <summary>
        /// Each item gets its own new empty list, so callers can add tags without a null check and
        /// no two items share one list.
        /// </summary>
        public System.Collections.Generic.List<string> Tags { get; set; } = new System.Collections.Generic.List<string>();
        public string RadioOptionValue { get; set; }
        /// <summary>
        /// These four account properties are stored separately, and nothing here limits a row to
        /// having only one of them set.
        /// </summary>
        public Jalvitor.Udb.Models.Accounts.BankAccount BankAccount { get; set; }
        public Jalvitor.Udb.Models.Accounts.BorrowAccount BorrowAccount { get; set; }
        public Jalvitor.Udb.Models.Accounts.ManagedPortfolioAccount ManagedPortfolioAccount { get; set; }
        public Jalvitor.Udb.Models.Accounts.SelfDirectedTradingAccount SelfDirectedTradingAccount { get; set; }
        /// <summary>
        /// Second spelling of RightIconAutomationId and LeftIconAutomationId: both names share the
        /// same fields, so assigning either changes what both return.
        /// </summary>
        public string RightIconAutomationID { get => _rightIconAutomationId; set => _rightIconAutomationId = value; }
        public string LeftIconAutomationID { get => _leftIconAutomationId; set => _leftIconAutomationId = value; }

        #endregion
    }
}
