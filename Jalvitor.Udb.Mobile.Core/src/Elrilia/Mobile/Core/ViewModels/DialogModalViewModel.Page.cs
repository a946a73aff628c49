/*
 * Holds the dialog page's bindable state as pairs of backing fields and properties, most of which
 * a dialog sets directly. ShowDialogData is the one place that fills several of them at once from
 * _dialogData, and it needs _dialogData set first. The three button commands read the button
 * models that ShowDialogData builds, so a press before that call passes null text on to
 * ButtonCommand.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels
{
    /// <summary>
    /// What the dialog page (DialogModalPage) binds: its title, header button, icon, centre text,
    /// rich text, input, picker, lists, buttons and salary detail. The dialog's properties handed to
    /// OnInitialize fill the title, icon, text, lists and buttons; a button's command answers with
    /// that button's text, as ButtonCommand does.
    /// </summary>
    public sealed partial class DialogModalViewModel
    {
        /// <summary>
        /// The flags start false, so each optional part of the dialog is off until something turns
        /// it on. ShowDialogData sets only ShowTitle, ShowIcon, HasCenterLabel and
        /// ShowBottomButtons; every other flag keeps whatever was last assigned.
        /// </summary>
        private bool _showTitle;
        private bool _hasHeaderButton;
        private bool _showIcon;
        private bool _hasCenterLabel;
        private bool _hasRichText;
        private bool _hasConfirmInformation;
        private bool _isNumericInput;
        private bool _oTPIsForwarding;
        private bool _hasInputLabel;
        private bool _isSecureEntry;
        private bool _isSpellCheck;
        private bool _autoCapitalization;
        private bool _canSelectText;
        private bool _validationHideIcon;
        private bool _hasAlertWarning;
        private bool _showAlertWarning;
        private bool _isReadOnlyInput;
        private bool _hasActionButtonWarning;
        private bool _hasInputText;
        private bool _hasInputTextTitle;
        private bool _useFloatPlaceholder;
        private bool _samePositionSelectedProperty;
        private bool _hasSelectedValue;
        private bool _showHelperTextSearchPicker;
        private bool _hideLabelInputPicker;
        private bool _hasSearch;
        private bool _hasTextFilter;
        private bool _showSwitcherComponent;
        private bool _showBottomButtons;
        private bool _hasAditionalInformationMain;
        private bool _hasSalaryDetail;
        private bool _hasGradient;
        private bool _displayRichTextModal;
        /// <summary>
        /// The texts start null. ShowDialogData treats null and empty alike when it derives a flag
        /// from a text.
        /// </summary>
        private string _titleText;
        private string _validationIconSource;
        private string _headerButtonIconSource;
        private string _headerButtonText;
        private string _photoIconSource;
        private string _iconImageSource;
        private string _centerLabelText;
        private string _confirmInformationTitle;
        private string _confirmInformationLabel;
        private string _placeholderText;
        private string _stringValueInput;
        private string _alertWarningTitle;
        private string _alertWarningDescription;
        private string _alertWarningImageSource;
        private string _actionButtonWarningText;
        private string _actionButtonWarningIcon;
        private string _inputTextValue;
        private string _inputTextTitle;
        private string _placeholderInputText;
        private string _textTypeActionSheet;
        private string _collectionName;
        private string _searchPickerTitle;
        private string _selectedInputText;
        private string _selectedText;
        private string _filterText;
        private string _helperTextSearchPicker;
        private string _aditionalInformationMain;
        private string _salaryGross;
        private string _salaryNet;
        private string _salaryDescription;
        private string _salaryUrlDescription;
        private string _salaryUrl;
        /// <summary>
        /// The colours start as Color.Default, the Xamarin.Forms value that leaves a control's own
        /// colour in place until a dialog sets one.
        /// </summary>
        private Color _titleColor = Color.Default;
        private Color _titleBackgroundColor = Color.Default;
        private Color _headerButtonColor = Color.Default;
        private Color _iconColor = Color.Default;
        private Color _validationColor = Color.Default;
        private Color _actionButtonWarningTextColor = Color.Default;
        /// <summary>
        /// Both icon sizes start at -1 until a dialog sets them; ShowDialogData leaves them alone.
        /// </summary>
        private double _iconHeight = -1;
        private double _iconWidth = -1;
        /// <summary>
        /// There is no length limit until a dialog sets one: a maximum of int.MaxValue and a
        /// minimum of 0 accept text of any length.
        /// </summary>
        private int _maxLength = int.MaxValue;
        private int _minLength;
        /// <summary>
        /// Both selections start at -1, an index no list item has, so nothing is selected at first.
        /// </summary>
        private int _selectedInputIndex = -1;
        private int _selectedValue = -1;
        /// <summary>
        /// The keyboard starts as Keyboard.Default, the platform's ordinary text keyboard.
        /// </summary>
        private Keyboard _keyboardType = Keyboard.Default;
        /// <summary>
        /// The header, warning and add-items commands have no value until a dialog assigns one.
        /// </summary>
        private ICommand _headerButtonCommand;
        private ICommand _actionButtonWarningCommand;
        private ICommand _commandAddItems;
        /// <summary>
        /// These two hold an item of any type; nothing in this file checks or casts them.
        /// </summary>
        private object _currentItemValidateInput;
        private object _currentItemListCheck;
        /// <summary>
        /// The collections start null rather than empty. Selectors and Descriptions later take the
        /// dialog data's collections themselves, not copies, so a change made through either
        /// reference shows in the other.
        /// </summary>
        private ObservableCollection<Span> _richTextInformation;
        private ObservableCollection<string> _inputTextCollectionItems;
        private ObservableCollection<JalvitorSelectorCardItem> _selectors;
        private ObservableCollection<IconTitleAndDescriptionModel> _descriptions;
        private ObservableCollection<IconTitleAndDescriptionModel> _itemWithImageModel;
        /// <summary>
        /// The three buttons stay null until ShowDialogData builds them.
        /// </summary>
        private DialogModalButtonModel _buttonOne;
        private DialogModalButtonModel _buttonSecond;
        private DialogModalButtonModel _buttonThird;

        /// <summary>
        /// Every property here reads its backing field and writes through SetProperty with a
        /// reference to that field. Assigning a field directly skips that call.
        /// </summary>
        public bool ShowTitle { get => _showTitle; set => SetProperty(ref _showTitle, value); }
        public bool HasHeaderButton { get => _hasHeaderButton; set => SetProperty(ref _hasHeaderButton, value); }
        public bool ShowIcon { get => _showIcon; set => SetProperty(ref _showIcon, value); }
        public bool HasCenterLabel { get => _hasCenterLabel; set => SetProperty(ref _hasCenterLabel, value); }
        public bool HasRichText { get => _hasRichText; set => SetProperty(ref _hasRichText, value); }
        public bool HasConfirmInformation { get => _hasConfirmInformation; set => SetProperty(ref _hasConfirmInformation, value); }
        public bool IsNumericInput { get => _isNumericInput; set => SetProperty(ref _isNumericInput, value); }
        public bool OTPIsForwarding { get => _oTPIsForwarding; set => SetProperty(ref _oTPIsForwarding, value); }
        public bool HasInputLabel { get => _hasInputLabel; set => SetProperty(ref _hasInputLabel, value); }
        public bool IsSecureEntry { get => _isSecureEntry; set => SetProperty(ref _isSecureEntry, value); }
        public bool IsSpellCheck { get => _isSpellCheck; set => SetProperty(ref _isSpellCheck, value); }
        public bool AutoCapitalization { get => _autoCapitalization; set => SetProperty(ref _autoCapitalization, value); }
        public bool CanSelectText { get => _canSelectText; set => SetProperty(ref _canSelectText, value); }
        public bool ValidationHideIcon { get => _validationHideIcon; set => SetProperty(ref _validationHideIcon, value); }
        public bool HasAlertWarning { get => _hasAlertWarning; set => SetProperty(ref _hasAlertWarning, value); }
        public bool ShowAlertWarning { get => _showAlertWarning; set => SetProperty(ref _showAlertWarning, value); }
        public bool IsReadOnlyInput { get => _isReadOnlyInput; set => SetProperty(ref _isReadOnlyInput, value); }
        public bool HasActionButtonWarning { get => _hasActionButtonWarning; set => SetProperty(ref _hasActionButtonWarning, value); }
        public bool HasInputText { get => _hasInputText; set => SetProperty(ref _hasInputText, value); }
        public bool HasInputTextTitle { get => _hasInputTextTitle; set => SetProperty(ref _hasInputTextTitle, value); }
        public bool UseFloatPlaceholder { get => _useFloatPlaceholder; set => SetProperty(ref _useFloatPlaceholder, value); }
        public bool SamePositionSelectedProperty { get => _samePositionSelectedProperty; set => SetProperty(ref _samePositionSelectedProperty, value); }
        /// <summary>
        /// HasSelectedValue is a separate flag; nothing here derives it from SelectedValue, so the
        /// two must be set together when they should agree.
        /// </summary>
        public bool HasSelectedValue { get => _hasSelectedValue; set => SetProperty(ref _hasSelectedValue, value); }
        public bool ShowHelperTextSearchPicker { get => _showHelperTextSearchPicker; set => SetProperty(ref _showHelperTextSearchPicker, value); }
        public bool HideLabelInputPicker { get => _hideLabelInputPicker; set => SetProperty(ref _hideLabelInputPicker, value); }
        public bool HasSearch { get => _hasSearch; set => SetProperty(ref _hasSearch, value); }
        public bool HasTextFilter { get => _hasTextFilter; set => SetProperty(ref _hasTextFilter, value); }
        public bool ShowSwitcherComponent { get => _showSwitcherComponent; set => SetProperty(ref _showSwitcherComponent, value); }
        public bool ShowBottomButtons { get => _showBottomButtons; set => SetProperty(ref _showBottomButtons, value); }
        public bool HasAditionalInformationMain { get => _hasAditionalInformationMain; set => SetProperty(ref _hasAditionalInformationMain, value); }
        public bool HasSalaryDetail { get => _hasSalaryDetail; set => SetProperty(ref _hasSalaryDetail, value); }
        public bool HasGradient { get => _hasGradient; set => SetProperty(ref _hasGradient, value); }
        public bool DisplayRichTextModal { get => _displayRichTextModal; set => SetProperty(ref _displayRichTextModal, value); }
        public string TitleText { get => _titleText; set => SetProperty(ref _titleText, value); }
        public string ValidationIconSource { get => _validationIconSource; set => SetProperty(ref _validationIconSource, value); }
        public string HeaderButtonIconSource { get => _headerButtonIconSource; set => SetProperty(ref _headerButtonIconSource, value); }
        public string HeaderButtonText { get => _headerButtonText; set => SetProperty(ref _headerButtonText, value); }
        public string PhotoIconSource { get => _photoIconSource; set => SetProperty(ref _photoIconSource, value); }
        public string IconImageSource { get => _iconImageSource; set => SetProperty(ref _iconImageSource, value); }
        public string CenterLabelText { get => _centerLabelText; set => SetProperty(ref _centerLabelText, value); }
        public string ConfirmInformationTitle { get => _confirmInformationTitle; set => SetProperty(ref _confirmInformationTitle, value); }
        public string ConfirmInformationLabel { get => _confirmInformationLabel; set => SetProperty(ref _confirmInformationLabel, value); }
        public string PlaceholderText { get => _placeholderText; set => SetProperty(ref _placeholderText, value); }
        public string StringValueInput { get => _stringValueInput; set => SetProperty(ref _stringValueInput, value); }
        public string AlertWarningTitle { get => _alertWarningTitle; set => SetProperty(ref _alertWarningTitle, value); }
        public string AlertWarningDescription { get => _alertWarningDescription; set => SetProperty(ref _alertWarningDescription, value); }
        public string AlertWarningImageSource { get => _alertWarningImageSource; set => SetProperty(ref _alertWarningImageSource, value); }
        public string ActionButtonWarningText { get => _actionButtonWarningText; set => SetProperty(ref _actionButtonWarningText, value); }
        public string ActionButtonWarningIcon { get => _actionButtonWarningIcon; set => SetProperty(ref _actionButtonWarningIcon, value); }
        public string InputTextValue { get => _inputTextValue; set => SetProperty(ref _inputTextValue, value); }
        public string InputTextTitle { get => _inputTextTitle; set => SetProperty(ref _inputTextTitle, value); }
        public string PlaceholderInputText { get => _placeholderInputText; set => SetProperty(ref _placeholderInputText, value); }
        public string TextTypeActionSheet { get => _textTypeActionSheet; set => SetProperty(ref _textTypeActionSheet, value); }
        public string CollectionName { get => _collectionName; set => SetProperty(ref _collectionName, value); }
        public string SearchPickerTitle { get => _searchPickerTitle; set => SetProperty(ref _searchPickerTitle, value); }
        public string SelectedInputText { get => _selectedInputText; set => SetProperty(ref _selectedInputText, value); }
        /// <summary>
        /// SelectedText and SelectedInputText are set independently; neither setter touches the
        /// other or the selection indexes.
        /// </summary>
        public string SelectedText { get => _selectedText; set => SetProperty(ref _selectedText, value); }
        public string FilterText { get => _filterText; set => SetProperty(ref _filterText, value); }
        public string HelperTextSearchPicker { get => _helperTextSearchPicker; set => SetProperty(ref _helperTextSearchPicker, value); }
        public string AditionalInformationMain { get => _aditionalInformationMain; set => SetProperty(ref _aditionalInformationMain, value); }
        public string SalaryGross { get => _salaryGross; set => SetProperty(ref _salaryGross, value); }
        public string SalaryNet { get => _salaryNet; set => SetProperty(ref _salaryNet, value); }
        public string SalaryDescription { get => _salaryDescription; set => SetProperty(ref _salaryDescription, value); }
        public string SalaryUrlDescription { get => _salaryUrlDescription; set => SetProperty(ref _salaryUrlDescription, value); }
        public string SalaryUrl { get => _salaryUrl; set => SetProperty(ref _salaryUrl, value); }
        public Color TitleColor { get => _titleColor; set => SetProperty(ref _titleColor, value); }
        public Color TitleBackgroundColor { get => _titleBackgroundColor; set => SetProperty(ref _titleBackgroundColor, value); }
        public Color HeaderButtonColor { get => _headerButtonColor; set => SetProperty(ref _headerButtonColor, value); }
        public Color IconColor { get => _iconColor; set => SetProperty(ref _iconColor, value); }
        public Color ValidationColor { get => _validationColor; set => SetProperty(ref _validationColor, value); }
        public Color ActionButtonWarningTextColor { get => _actionButtonWarningTextColor; set => SetProperty(ref _actionButtonWarningTextColor, value); }
        /// <summary>
        /// The sizes are plain doubles with no range check, so -1 or any other number stored here
        /// is passed on as it is.
        /// </summary>
        public double IconHeight { get => _iconHeight; set => SetProperty(ref _iconHeight, value); }
        public double IconWidth { get => _iconWidth; set => SetProperty(ref _iconWidth, value); }
        /// <summary>
        /// MaxLength and MinLength are set independently; neither setter checks the other or trims
        /// InputTextValue.
        /// </summary>
        public int MaxLength { get => _maxLength; set => SetProperty(ref _maxLength, value); }
        public int MinLength { get => _minLength; set => SetProperty(ref _minLength, value); }
        /// <summary>
        /// The selection values are not checked against any list's size; -1 remains the value for
        /// no selection.
        /// </summary>
        public int SelectedInputIndex { get => _selectedInputIndex; set => SetProperty(ref _selectedInputIndex, value); }
        public int SelectedValue { get => _selectedValue; set => SetProperty(ref _selectedValue, value); }
        public Keyboard KeyboardType { get => _keyboardType; set => SetProperty(ref _keyboardType, value); }
        public ICommand HeaderButtonCommand { get => _headerButtonCommand; set => SetProperty(ref _headerButtonCommand, value); }
        public ICommand ActionButtonWarningCommand { get => _actionButtonWarningCommand; set => SetProperty(ref _actionButtonWarningCommand, value); }
        /// <summary>
        /// A dialog assigns these commands; this file never runs them itself.
        /// </summary>
        public ICommand CommandAddItems { get => _commandAddItems; set => SetProperty(ref _commandAddItems, value); }
        public object CurrentItemValidateInput { get => _currentItemValidateInput; set => SetProperty(ref _currentItemValidateInput, value); }
        public object CurrentItemListCheck { get => _currentItemListCheck; set => SetProperty(ref _currentItemListCheck, value); }
        /// <summary>
        /// Replacing a whole collection goes through its setter. Adding to or removing from the
        /// current collection calls no setter here.
        /// </summary>
        public ObservableCollection<Span> RichTextInformation { get => _richTextInformation; set => SetProperty(ref _richTextInformation, value); }
        public ObservableCollection<string> InputTextCollectionItems { get => _inputTextCollectionItems; set => SetProperty(ref _inputTextCollectionItems, value); }
        public ObservableCollection<JalvitorSelectorCardItem> Selectors { get => _selectors; set => SetProperty(ref _selectors, value); }
        public ObservableCollection<IconTitleAndDescriptionModel> Descriptions { get => _descriptions; set => SetProperty(ref _descriptions, value); }
        public ObservableCollection<IconTitleAndDescriptionModel> ItemWithImageModel { get => _itemWithImageModel; set => SetProperty(ref _itemWithImageModel, value); }
        /// <summary>
        /// Each button model is replaced whole by ShowDialogData. The commands below read its
        /// ButtonText at the moment of the press, not when the command was made.
        /// </summary>
        public DialogModalButtonModel ButtonOne { get => _buttonOne; set => SetProperty(ref _buttonOne, value); }
        public DialogModalButtonModel ButtonSecond { get => _buttonSecond; set => SetProperty(ref _buttonSecond, value); }
        public DialogModalButtonModel ButtonThird { get => _buttonThird; set => SetProperty(ref _buttonThird, value); }

        /// <summary>Each button answers with its own text.</summary>
        public ICommand CommandButtonOne => new Command(() => ButtonCommand?.Execute(ButtonOne?.ButtonText));
        /// <summary>
        /// Each read builds a new Command, so two reads give two distinct objects. All three run
        /// the same ButtonCommand and differ only in which button's text they pass.
        /// </summary>
        public ICommand CommandButtonTwo => new Command(() => ButtonCommand?.Execute(ButtonSecond?.ButtonText));
        /// <summary>
        /// A null ButtonThird passes null text, and a null ButtonCommand makes the press do
        /// nothing.
        /// </summary>
        public ICommand CommandButtonThird => new Command(() => ButtonCommand?.Execute(ButtonThird?.ButtonText));

        /// <summary>
        /// Shows the dialog's properties: its title, main icon, message (with the sub message under
        /// it), selector and description cards, and a button for each button text it names.
        /// </summary>
        private void ShowDialogData()
        {
            // _dialogData must be set before this runs. Each flag below is derived right after its
            // text is assigned, so it reads the new value.
            TitleText = _dialogData.Title;
            // An empty title counts as no title: a Title of "" gives ShowTitle false.
            ShowTitle = !string.IsNullOrEmpty(TitleText);
            IconImageSource = _dialogData.MainIcon;
            ShowIcon = !string.IsNullOrEmpty(IconImageSource);
            // Joins the message and the sub message with a line break. Message "Payment sent" and
            // SubMessage "Arrives tomorrow" give "Payment sent\nArrives tomorrow". With no sub
            // message the message stands alone; with a sub message but a null message the text
            // starts with the line break.
            CenterLabelText = string.IsNullOrEmpty(_dialogData.SubMessage) ? _dialogData.Message : _dialogData.Message + "\n" + _dialogData.SubMessage;
            // False only when both the message and the sub message are null or empty.
            HasCenterLabel = !string.IsNullOrEmpty(CenterLabelText);
            // These assign the dialog data's own collections, null ones included.
            Selectors = _dialogData.SelectorOptions;
            Descriptions = _dialogData.DescriptionOptions;
            // Each button comes from DialogModalButtonModel.For, given only that button's text.
            ButtonOne = DialogModalButtonModel.For(_dialogData.Button1Text);
            ButtonSecond = DialogModalButtonModel.For(_dialogData.Button2Text);
            ButtonThird = DialogModalButtonModel.For(_dialogData.Button3Text);
            // True when at least one of the three new buttons reports IsVisible, false when none
            // does. It must follow the three assignments above, since it reads the buttons they
            // just built.
            ShowBottomButtons = new[] { ButtonOne, ButtonSecond, ButtonThird }.Any(b => b.IsVisible);
        }
    }
}
