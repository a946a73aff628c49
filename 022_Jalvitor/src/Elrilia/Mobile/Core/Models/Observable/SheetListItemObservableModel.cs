using System;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Elrilia.Mobile.Core.Enums;
using Jalvitor.Elrilia.Mobile.Core.Utilities;
using Enumerations = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Observable
{
    /// <summary>
    /// View model for a row in a bottom-sheet list, with optional verification status and alert
    /// styling.
    /// </summary>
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

        public object ObjectRef  { set => SetProperty(ref _objectRef, value); }
        object _objectRef;

        public bool HasLeftIcon { get => _hasLeftIcon; set => SetProperty(ref _hasLeftIcon, value); }
        bool _hasLeftIcon;

        public bool IsRoundedIcon { set => SetProperty(ref _isRoundedIcon, value); }
        bool _isRoundedIcon;

        public bool IsItemSelected { get => _isItemSelected; set => SetProperty(ref _isItemSelected, value); }
        bool _isItemSelected;

        public bool IsItemEnabled { get => _isItemEnabled; set => SetProperty(ref _isItemEnabled, value); }
        bool _isItemEnabled;

        object _cardCommandParameter;
        public object CardCommandParameter{ get => _cardCommandParameter; set => SetProperty(ref _cardCommandParameter, value); }

        /// <summary>
        /// The row layout variant comes from Enumerations.SheetListType.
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
        /// Xamarin.Forms Color is a struct, so its default value applies until one is set.
        /// </summary>
        public Color ChangeBackgroundColor {set=> SetProperty(ref _changeBackgroundColor, value);}
        Color _changeBackgroundColor;

        /// <summary>
        /// The backing field is _verificationStatus, while the status text uses
        /// _verificationStatusText and the VerificationStatus property; the two names are easy to
        /// confuse.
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
        /// Text of the status; IsVerificationStatus decides whether it is shown and
        /// VerificationStatusColor colours it.
        /// </summary>
        public string VerificationStatus { set=>SetProperty(ref _verificationStatusText, value); }

        
        Color _verificationStatusColor;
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
        public bool ShowHeaderSeparator { get => _showHeaderSeparator; set => SetProperty(ref _showHeaderSeparator, value); }

        bool _hasFooterSeperator;
        public bool HasFooterSeperator { get => _hasFooterSeperator; set => SetProperty(ref _hasFooterSeperator, value); }

        bool _showSubtitleOne;
        public bool ShowSubtitleOne { get => _showSubtitleOne; set => SetProperty(ref _showSubtitleOne, value); }

        PickerDisplayOption _displayOption;
        public PickerDisplayOption DisplayOption { get => _displayOption; set => SetProperty(ref _displayOption, value); }

        string _itemImage;
        public string ItemImage { get => _itemImage; set => SetProperty(ref _itemImage, value); }

        object _loanMessages;
        public object LoanMessages { get => _loanMessages; set => SetProperty(ref _loanMessages, value); }

        public object ObjectReference { get => _objectRef; set => SetProperty(ref _objectRef, value); }

        // The rows of the option sheets (limit reason, replacement reason, transfer method): the text shown, the value it stands for, and whether it is the one picked.
        string _itemName;
        public string ItemName { get => _itemName; set => SetProperty(ref _itemName, value); }

        object _uniqueId;
        public object UniqueId { get => _uniqueId; set => SetProperty(ref _uniqueId, value); }

        bool _isSelected;
        public bool IsSelected { get => _isSelected; set => SetProperty(ref _isSelected, value); }

        // The icon of a recipient row.
        string _accountIcon;
        public string AccountIcon { get => _accountIcon; set => SetProperty(ref _accountIcon, value); }
    }
}
