/*
 * Backs one beneficiary entry in a form as an observable object: setters that use SetProperty
 * raise PropertyChanged when the value changes, while the others only store it. Name also
 * announces IsValidName and HasRightIcon, which have no fields and are recomputed from the name on
 * each read, and IsVisibleTitle is likewise computed from the stored title.
 */
using System;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Models
{
    public sealed partial class BeneficiaryItem : ObservableObject
    {
        private int _id;
        private int _bankAccountId;
        private int _percent;
        private string _key;
        private string _identity;
        private string _name;
        private string _relationshipText;
        private ItemPicker<object> _selectedRelationshipItem;
        private bool _fulltextFocused;
        private bool _datePickerFocused;
        private bool _isRemoveBeneficiary = false;
        private bool _isEnableSaveBtn = false;
        private bool _sharetextFocused;
        private bool _isValidShare = false;
        private bool _isNewBenificary = true;
        private DateTime? _dateOfBirth;
        private string _exclamationIcon;
        private DateTime _todayDate;
        private string _beneficiaryTitle;
        private ObservableCollection<ItemPicker<object>> _relationship;

        public string Name
        {
            get => _name;
            set 
            {
                SetProperty(ref _name, value);
                // These two are derived from _name, so without these notices bound views would
                // keep their old validity and icon state; they are raised even when SetProperty
                // found the name unchanged.
                OnPropertyChanged(nameof(IsValidName));
                OnPropertyChanged(nameof(HasRightIcon));
            }
        }
        /// <summary>
        /// Equals whether the trimmed name has any character, since a valid name is never blank: "
        /// " gives false, and "Al" gives true though it is too short to be valid.
        /// </summary>
        public bool HasRightIcon => IsValidName || !string.IsNullOrEmpty(_name?.Trim());
        public bool IsValidShare { set => SetProperty(ref _isValidShare, value); }
        public bool IsNewBenificary { set => SetProperty(ref _isNewBenificary, value); }
        /// <summary>
        /// The whole &amp;&amp; chain is the ?: condition; length counts untrimmed characters, so
        /// "Jo" fails while " Jo" passes that test and is left to CheckIfValidAlphaName.
        /// </summary>
        public bool IsValidName =>
            !string.IsNullOrEmpty(_name) &&
            !string.IsNullOrWhiteSpace(_name) &&
            _name.Length >= 3 &&
            ValidationHelpers.CheckIfValidAlphaName(_name) ? true : false;
        public bool FullTextFocused { set => SetProperty(ref _fulltextFocused, value); }
        /// <summary>
        /// Nullable, so null means no date is held; changes are announced through SetProperty.
        /// </summary>
        public DateTime? DateOfBirth { get => _dateOfBirth; set => SetProperty(ref _dateOfBirth, value); }
        public bool IsEnableSaveBtn { set => SetProperty(ref _isEnableSaveBtn, value); }
        public bool DatePickerFocused { set => SetProperty(ref _datePickerFocused, value); }

        public ObservableCollection<ItemPicker<object>> Relationship { get => _relationship; set => _relationship = value; }



        public int Percent { set => _percent = value; }
        public string Key { get => _key; set => _key = value; }
        public string Identity { get => _identity; set => _identity = value; }
        public int Id { get => _id; set => _id = value; }
        public bool IsRemoveBeneficiary { set => _isRemoveBeneficiary = value; }
        public string RelationshipText { set => _relationshipText = value; }
        public ItemPicker<object> SelectedRelationshipItem { set => _selectedRelationshipItem = value; }
        public int BankAccountId { get => _bankAccountId; set => _bankAccountId = value; }
        public bool ShareTextFocused { set => SetProperty(ref _sharetextFocused, value); }
        public DateTime TodayDate { get => _todayDate; set => _todayDate = value; }
        public string ExclamationIcon { set => _exclamationIcon = value; }
        public string BeneficiaryTitle 
        {
            set => _beneficiaryTitle = value; 
        }

        public bool IsVisibleTitle
        {
            // Recomputed from the stored title on each read: a null, empty or blank title gives
            // false.
            get => !string.IsNullOrWhiteSpace(_beneficiaryTitle);
        }
    }
}
