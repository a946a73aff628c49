/*
 * Serves as one row model shared by many bottom-sheet lists; each list uses its own group of
 * properties and leaves the rest at their defaults. Every property is stored through SetProperty,
 * which raises PropertyChanged under that property's name when the value changes by the default
 * equality comparer. Several groups hold similar but separate values, such as IsItemSelected,
 * IsSelected and IsChecked, or ItemId, UniqueId and Id. Nothing keeps those in step. ObjectRef and
 * ObjectReference are the one pair that share a field. A row can also carry a nested list of rows
 * of its own type through Collection.
 */
using System;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Elrilia.Mobile.Core.Enums;
using Jalvitor.Elrilia.Mobile.Core.Utilities;
using Enumerations = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Observable
{
    public sealed class SheetListItemObservableModel : ObservableObject
    {
        
        string _header;
        public string Header { get => _header; set => SetProperty(ref _header, value); }

        string _subheader;
        public string Subheader { get => _subheader; set => SetProperty(ref _subheader, value); }

        string _numbers;
        public string Numbers { get => _numbers; set => SetProperty(ref _numbers, value); }

        string _leftIconSource;
        public string LeftIconSource { get => _leftIconSource; set => SetProperty(ref _leftIconSource, value); }
       
        string _ADADescription;
        public string ADADescription { get => _ADADescription; set => SetProperty(ref _ADADescription, value); }

        /// <summary>
        /// Shares _objectRef with ObjectReference, so a value set here is what ObjectReference
        /// returns. The change notice goes out only under the name ObjectRef.
        /// </summary>
        public object ObjectRef  { set => SetProperty(ref _objectRef, value); }
        object _objectRef;

        public bool HasLeftIcon { get => _hasLeftIcon; set => SetProperty(ref _hasLeftIcon, value); }
        bool _hasLeftIcon;

        public bool IsRoundedIcon { set => SetProperty(ref _isRoundedIcon, value); }
        bool _isRoundedIcon;

        /// <summary>
        /// Independent of IsSelected and IsChecked further down. Setting one leaves the other two
        /// as they were.
        /// </summary>
        public bool IsItemSelected { get => _isItemSelected; set => SetProperty(ref _isItemSelected, value); }
        bool _isItemSelected;

        /// <summary>
        /// Starts false like every bool here, so a row counts as not enabled until a sheet sets it.
        /// </summary>
        public bool IsItemEnabled { get => _isItemEnabled; set => SetProperty(ref _isItemEnabled, value); }
        bool _isItemEnabled;

        object _cardCommandParameter;
        public object CardCommandParameter{ get => _cardCommandParameter; set => SetProperty(ref _cardCommandParameter, value); }

        /// <summary>
        /// An unset Type holds the enum's zero value, since value-type fields start at their
        /// default.
        /// </summary>
        public Enumerations.SheetListType Type { get => _type; set => SetProperty(ref _type, value); }
        Enumerations.SheetListType _type;

        
        public string BankAcronym { set=> SetProperty(ref _bankAcronym, value); }
        string _bankAcronym;

        ICommand _cardCommand;
        public ICommand CardCommand { get => _cardCommand; set => SetProperty(ref _cardCommand, value); }

        public bool IsAlert { get => _isAlert; set => SetProperty(ref _isAlert, value); }
        bool _isAlert;

        /// <summary>
        /// A Xamarin.Forms Color, unlike BackgroundColor and ForegroundColor below, which are
        /// strings. The two kinds are set and stored apart.
        /// </summary>
        public Color ChangeBackgroundColor {set=> SetProperty(ref _changeBackgroundColor, value);}
        Color _changeBackgroundColor;

        /// <summary>
        /// The flag and the text use different fields. This bool lives in _verificationStatus,
        /// while the string property VerificationStatus lives in _verificationStatusText.
        /// </summary>
        public bool IsVerificationStatus {set=>SetProperty(ref _verificationStatus, value);}
        bool _verificationStatus;

        string _headerAutomationId;
        public string HeaderAutomationId { get => _headerAutomationId; set => SetProperty(ref _headerAutomationId, value); }

        string _subheaderAutomationId;
        public string SubheaderAutomationId { get => _subheaderAutomationId; set => SetProperty(ref _subheaderAutomationId, value); }

        string _numbersAutomationId;
        public string NumbersAutomationId { set => SetProperty(ref _numbersAutomationId, value); }

        string _rightIconAutomationId;
        public string RightIconAutomationId { get => _rightIconAutomationId; set => SetProperty(ref _rightIconAutomationId, value); }

        string _leftIconAutomationId;
        public string LeftIconAutomationId { get => _leftIconAutomationId; set => SetProperty(ref _leftIconAutomationId, value); }
        
        string _verificationStatusText;
        /// <summary>
        /// The status text shown. Setting it does not turn IsVerificationStatus on.
        /// </summary>
        public string VerificationStatus { set=>SetProperty(ref _verificationStatusText, value); }

        
        Color _verificationStatusColor;
        /// <summary>
        /// Color is a struct compared by value, so setting the same colour again raises nothing.
        /// </summary>
        public Color VerificationStatusColor { set=>SetProperty(ref _verificationStatusColor, value); }

        string _isVerificationStatusAutomationId;
        public string IsVerificationStatusAutomationId { set => SetProperty(ref _isVerificationStatusAutomationId, value); }

        // The rows of the picker sheets (accounts, loan alerts): texts, colour resource keys, separators and the item they stand for.
        string _title;
        public string Title { get => _title; set => SetProperty(ref _title, value); }

        string _subTitle;
        public string SubTitle { get => _subTitle; set => SetProperty(ref _subTitle, value); }

        string _subTitleOne;
        public string SubTitleOne { get => _subTitleOne; set => SetProperty(ref _subTitleOne, value); }

        string _backgroundColor;
        public string BackgroundColor { get => _backgroundColor; set => SetProperty(ref _backgroundColor, value); }

        string _foregroundColor;
        public string ForegroundColor { get => _foregroundColor; set => SetProperty(ref _foregroundColor, value); }

        string _secondSubTitleForegroundColor;
        public string SecondSubTitleForegroundColor { get => _secondSubTitleForegroundColor; set => SetProperty(ref _secondSubTitleForegroundColor, value); }

        bool _showHeaderSeparator;
        /// <summary>
        /// Header and footer separators are separate flags, and both may be on for one row.
        /// </summary>
        public bool ShowHeaderSeparator { get => _showHeaderSeparator; set => SetProperty(ref _showHeaderSeparator, value); }

        bool _hasFooterSeperator;
        public bool HasFooterSeperator { get => _hasFooterSeperator; set => SetProperty(ref _hasFooterSeperator, value); }

        bool _showSubtitleOne;
        /// <summary>
        /// Stored apart from SubTitleOne, so the text can be filled in while this flag keeps it
        /// hidden.
        /// </summary>
        public bool ShowSubtitleOne { get => _showSubtitleOne; set => SetProperty(ref _showSubtitleOne, value); }

        PickerDisplayOption _displayOption;
        public PickerDisplayOption DisplayOption { get => _displayOption; set => SetProperty(ref _displayOption, value); }

        string _itemImage;
        public string ItemImage { get => _itemImage; set => SetProperty(ref _itemImage, value); }

        object _loanMessages;
        /// <summary>
        /// Typed as object, so whoever reads the messages back has to cast them to their real type.
        /// </summary>
        public object LoanMessages { get => _loanMessages; set => SetProperty(ref _loanMessages, value); }

        /// <summary>
        /// A second name for _objectRef, this one with a getter. Setting it notifies under
        /// ObjectReference, not ObjectRef. Example: setting ObjectReference to an account makes
        /// that same account the value behind ObjectRef at once.
        /// </summary>
        public object ObjectReference { get => _objectRef; set => SetProperty(ref _objectRef, value); }

        // The rows of the option sheets (limit reason, replacement reason, transfer method): the text shown, the value it stands for, and whether it is the one picked.
        string _itemName;
        public string ItemName { get => _itemName; set => SetProperty(ref _itemName, value); }

        object _uniqueId;
        /// <summary>
        /// Stored as object. The comparer calls Equals, so a boxed 3 replacing another boxed 3
        /// raises no notice even though the two boxes differ.
        /// </summary>
        public object UniqueId { get => _uniqueId; set => SetProperty(ref _uniqueId, value); }

        bool _isSelected;
        /// <summary>
        /// Marks the picked option. Nothing here unmarks the other rows, so a single choice is kept
        /// by the code that fills the sheet.
        /// </summary>
        public bool IsSelected { get => _isSelected; set => SetProperty(ref _isSelected, value); }

        // The icon of a recipient row.
        string _accountIcon;
        public string AccountIcon { get => _accountIcon; set => SetProperty(ref _accountIcon, value); }

        // The rows of the other sheets (move money, accounts, frequency, wire, attachments): texts, icons, order, visibility, the item they stand for and the command they run.
        string _text;
        public string Text { get => _text; set => SetProperty(ref _text, value); }

        string _icon;
        public string Icon { get => _icon; set => SetProperty(ref _icon, value); }

        int _order;
        /// <summary>
        /// Only stored: the class sorts nothing by it. Rows left unset all hold 0.
        /// </summary>
        public int Order { get => _order; set => SetProperty(ref _order, value); }

        bool _isVisible;
        /// <summary>
        /// Starts false, so a row is marked not visible unless a sheet sets it true.
        /// </summary>
        public bool IsVisible { get => _isVisible; set => SetProperty(ref _isVisible, value); }

        object _content;
        /// <summary>
        /// Content and Tag are free object slots. As with UniqueId, a replacement that Equals the
        /// old value raises nothing.
        /// </summary>
        public object Content { get => _content; set => SetProperty(ref _content, value); }

        object _tag;
        public object Tag { get => _tag; set => SetProperty(ref _tag, value); }

        string _resourceText;
        /// <summary>
        /// Kept beside Text and Icon as separate strings. Neither pair is filled from the other.
        /// </summary>
        public string ResourceText { get => _resourceText; set => SetProperty(ref _resourceText, value); }

        string _resourceIcon;
        public string ResourceIcon { get => _resourceIcon; set => SetProperty(ref _resourceIcon, value); }

        string _description;
        public string Description { get => _description; set => SetProperty(ref _description, value); }

        ICommand _command;
        /// <summary>
        /// Command and ItemSelectedCommand are two separate slots, and this class does not fix
        /// which one a tap runs.
        /// </summary>
        public ICommand Command { get => _command; set => SetProperty(ref _command, value); }

        ICommand _itemSelectedCommand;
        public ICommand ItemSelectedCommand { get => _itemSelectedCommand; set => SetProperty(ref _itemSelectedCommand, value); }

        string _leftText;
        public string LeftText { get => _leftText; set => SetProperty(ref _leftText, value); }

        string _centerText;
        public string CenterText { get => _centerText; set => SetProperty(ref _centerText, value); }

        string _rightText;
        public string RightText { get => _rightText; set => SetProperty(ref _rightText, value); }

        string _rightBoldText;
        public string RightBoldText { get => _rightBoldText; set => SetProperty(ref _rightBoldText, value); }

        string _itemShare;
        public string ItemShare { get => _itemShare; set => SetProperty(ref _itemShare, value); }

        string _itemValue;
        public string ItemValue { get => _itemValue; set => SetProperty(ref _itemValue, value); }

        int _tabIndex;
        public int TabIndex { get => _tabIndex; set => SetProperty(ref _tabIndex, value); }

        object _parentModel;
        /// <summary>
        /// Lets a row point back to the model it came from. It is stored as object, so its type is
        /// known only to whoever set it.
        /// </summary>
        public object ParentModel { get => _parentModel; set => SetProperty(ref _parentModel, value); }

        string _listTitle;
        public string ListTitle { get => _listTitle; set => SetProperty(ref _listTitle, value); }

        string _listSubtitle;
        public string ListSubtitle { get => _listSubtitle; set => SetProperty(ref _listSubtitle, value); }

        // A row's id: an option's number (the action sheets) or the account number it stands for (the accounts sheet).
        object _itemId;
        /// <summary>
        /// Compared like UniqueId: equal boxed numbers or equal account number strings raise no
        /// notice.
        /// </summary>
        public object ItemId { get => _itemId; set => SetProperty(ref _itemId, value); }

        double _itemHeightRequest;
        /// <summary>
        /// Holds 0.0 until a sheet sets a height.
        /// </summary>
        public double ItemHeightRequest { get => _itemHeightRequest; set => SetProperty(ref _itemHeightRequest, value); }

        bool _isChecked;
        /// <summary>
        /// A third selection flag, beside IsItemSelected and IsSelected, with its own field.
        /// </summary>
        public bool IsChecked { get => _isChecked; set => SetProperty(ref _isChecked, value); }

        string _imageSource;
        public string ImageSource { get => _imageSource; set => SetProperty(ref _imageSource, value); }

        string _groupSelected;
        public string GroupSelected { get => _groupSelected; set => SetProperty(ref _groupSelected, value); }

        string _accountNumber;
        /// <summary>
        /// AccountNumber and AccountNumberText are separate strings. Neither is formatted from the
        /// other here.
        /// </summary>
        public string AccountNumber { get => _accountNumber; set => SetProperty(ref _accountNumber, value); }

        string _accountName;
        public string AccountName { get => _accountName; set => SetProperty(ref _accountName, value); }

        string _accountNumberText;
        public string AccountNumberText { get => _accountNumberText; set => SetProperty(ref _accountNumberText, value); }

        // The rows of the loan payment's sheets: the value the row stands for and its icon.
        string _id;
        /// <summary>
        /// A string, unlike ItemId and UniqueId, so it compares by text: "2" replacing "2" raises
        /// nothing.
        /// </summary>
        public string Id { get => _id; set => SetProperty(ref _id, value); }

        string _image;
        public string Image { get => _image; set => SetProperty(ref _image, value); }

        string _automationID;
        /// <summary>
        /// Spelled with a capital D, unlike the *AutomationId properties above. Bindings by name
        /// must use this exact spelling.
        /// </summary>
        public string AutomationID { get => _automationID; set => SetProperty(ref _automationID, value); }

        // The sheet the row belongs to, what its action does and where it leads (the move money, payment and get-started sheets).
        Enumerations.ItemSheetType _elementType;
        public Enumerations.ItemSheetType ElementType { get => _elementType; set => SetProperty(ref _elementType, value); }

        Enumerations.ActionSheetAddAccountType _actionType;
        public Enumerations.ActionSheetAddAccountType ActionType { get => _actionType; set => SetProperty(ref _actionType, value); }

        // The rows the sheet list rebuilds for single choice: the view the row was tapped in, the list it belongs to, the selection template and the command its tap runs.
        View _uiContentView;
        /// <summary>
        /// Holds a live View instance, so the row keeps that view reachable for as long as the row
        /// itself is held.
        /// </summary>
        public View UIContentView { get => _uiContentView; set => SetProperty(ref _uiContentView, value); }

        ObservableRangeCollection<SheetListItemObservableModel> _collection;
        /// <summary>
        /// Replacing the whole collection raises PropertyChanged for Collection. Adding or removing
        /// rows in the same instance does not; that is reported only by the collection's own
        /// CollectionChanged.
        /// </summary>
        public ObservableRangeCollection<SheetListItemObservableModel> Collection { get => _collection; set => SetProperty(ref _collection, value); }

        DataTemplate _selections;
        public DataTemplate Selections { get => _selections; set => SetProperty(ref _selections, value); }

        ICommand _onContentViewSelectedCommand;
        public ICommand OnContentViewSelectedCommand { get => _onContentViewSelectedCommand; set => SetProperty(ref _onContentViewSelectedCommand, value); }

        // The icons of the attachment sheet's rows (a menu icon, a content icon).
        Enumerations.MessageCenter.IconPackType _menuIconSource;
        /// <summary>
        /// Enum-typed icons start at their zero value when a sheet sets none.
        /// </summary>
        public Enumerations.MessageCenter.IconPackType MenuIconSource { get => _menuIconSource; set => SetProperty(ref _menuIconSource, value); }

        Enumerations.MessageCenter.IconPackType _contentIconSource;
        public Enumerations.MessageCenter.IconPackType ContentIconSource { get => _contentIconSource; set => SetProperty(ref _contentIconSource, value); }

        Enumerations.ElementViewType _viewType;
        public Enumerations.ElementViewType ViewType { get => _viewType; set => SetProperty(ref _viewType, value); }

        Enumerations.AddAccountNavigationEnum? _navigationOption;
        /// <summary>
        /// Nullable, so null means no navigation choice, which is distinct from the enum's zero
        /// value. SetProperty tells null from a value, so changing null to zero raises a notice.
        /// </summary>
        public Enumerations.AddAccountNavigationEnum? NavigationOption { get => _navigationOption; set => SetProperty(ref _navigationOption, value); }
    }
}
