/*
 * Runs the form for adding a check payee, with a name, street address, ZIP code, city, state,
 * nickname, memo and an account number taken from navigation. Initialize disables the address
 * inputs and subscribes them to a change handler, then sets their requirement levels and help
 * texts. ApplyQueryAttributes prefills the name and enables the inputs again. The nickname and
 * memo commands open a modal text getter and copy its result into the matching field. The next
 * command looks up ZIP data, builds the address and payee, shows the add-payee popup and passes
 * its response on.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Payees;
using AddCheckRecipientPage = Jalvitor.Udb.Mobile.Pages.Recipients.AddRecipient.AddCheckRecipientPage;
using Xamarin.Forms;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.ViewModels.Recipients.DataGetters;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.AddRecipient
{
    public sealed class AddCheckRecipientViewModel : AddRecipientBaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Query key for the payee name; only ApplyQueryAttributes reads it.
        /// </summary>
        private readonly string _nameParam = "Name";
        private readonly string _nicknameKey = "Nickname";
        private readonly string _memoKey = "Memo";
        /// <summary>
        /// Query key for the account number, which ApplyQueryAttributes stores in _accountNumber.
        /// </summary>
        private readonly string _accountNumberKey = "AccountNumber";
        /// <summary>
        /// Set only from the query, never from an input, and sent as the payment account in
        /// SavePayeeCheck; it stays null when the query has no account number.
        /// </summary>
        private string _accountNumber;

        private InputValidatableObservableModel<string> _name;
        private InputValidatableObservableModel<string> _address1;
        private InputValidatableObservableModel<string> _address2;
        private InputValidatableObservableModel<string> _zipCode;
        private InputValidatableObservableModel<string> _city;
        private DropDownObservableModel<object> _state;
        private ObservableCollection<BodyItemModel> _nicknameCollection;
        private ObservableCollection<BodyItemModel> _memoCollection;
        /// <summary>
        /// Resolved from DependencyService when the view model is built; only SavePayeeCheck uses
        /// it, to turn the ZIP code or the state into city and state data.
        /// </summary>
        private readonly IAddressHelper _addressHelper = DependencyService.Get<IAddressHelper>();
        /// <summary>
        /// Set in Initialize and written unchanged into every address that SavePayeeCheck saves.
        /// </summary>
        private string _country;
        private AddEditListType _nicknameEditListType;
        private AddEditListType _memoEditListType;
        private ICommand _nicknameTapCommand;
        private ICommand _memoTapCommand;
        private ICommand _nextCommand;

        public AddCheckRecipientViewModel(INavigationService navigationService, IXamarinEssentialsService xamarinEssentialsService)
            : base(navigationService, xamarinEssentialsService)
        {
        }

        #region Properties

        public InputValidatableObservableModel<string> Name
        {
            get => _name;
            set => SetValue(ref _name, value);
        }

        public InputValidatableObservableModel<string> Address1
        {
            get => _address1;
            set => SetValue(ref _address1, value);
        }

        public InputValidatableObservableModel<string> Address2
        {
            get => _address2;
            set => SetValue(ref _address2, value);
        }

        public InputValidatableObservableModel<string> ZipCode
        {
            get => _zipCode;
            set => SetValue(ref _zipCode, value);
        }

        public InputValidatableObservableModel<string> City
        {
            get => _city;
            set => SetValue(ref _city, value);
        }

        public DropDownObservableModel<object> State
        {
            get => _state;
            set => SetValue(ref _state, value);
        }

        public ObservableCollection<BodyItemModel> NicknameCollection
        {
            get => _nicknameCollection;
            set => SetValue(ref _nicknameCollection, value);
        }

        public ObservableCollection<BodyItemModel> MemoCollection
        {
            get => _memoCollection;
            set => SetValue(ref _memoCollection, value);
        }

        public AddEditListType NicknameEditListType
        {
            get => _nicknameEditListType;
            set => SetValue(ref _nicknameEditListType, value);
        }

        public AddEditListType MemoEditListType
        {
            get => _memoEditListType;
            set => SetValue(ref _memoEditListType, value);
        }

        #endregion Properties

        #region Commands

        public ICommand NicknameTapCommand
        {
            get => _nicknameTapCommand;
            set => SetValue(ref _nicknameTapCommand, value);
        }

        public ICommand MemoTapCommand
        {
            get => _memoTapCommand;
            set => SetValue(ref _memoTapCommand, value);
        }

        public ICommand NextCommand
        {
            get => _nextCommand;
            set => SetValue(ref _nextCommand, value);
        }

        #endregion Commands

        public override void Initialize()
        {
            base.Initialize();

            // The steps run in this order so that the inputs are disabled and subscribed before
            // AddExtraInfoToInputValidatableObjects adjusts them; they stay disabled until
            // ApplyQueryAttributes turns them on.
            _country = Helpers.CategoryHelper.CountryUs;
            InitializeInputValidatableObjects();
            AddExtraInfoToInputValidatableObjects();

        }

        public override void InitializeCommands()
        {
            base.InitializeCommands();

            // Each command passes its async work through ClickHandler, and the lambda awaits the
            // private method so that the work finishes inside that call.
            NicknameTapCommand = new Command(ClickHandler(async () => await AddNickname()));
            MemoTapCommand = new Command(ClickHandler(async () => await AddMemo()));
            NextCommand = new Command(ClickHandler(async () => await SavePayeeCheck()));
        }

        /// <summary>
        /// A passed name prefills the field and a passed account number is saved with the payee; all
        /// address inputs are then enabled, since they start disabled from Initialize.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // A missing key leaves the current name text unchanged; the inputs are enabled further
            // down either way.
            if (query.ContainsKey(_nameParam))
            {
                Name.Text = query[_nameParam];
            }

            // The account number is kept in a field rather than shown, because only the saved
            // payee needs it.
            if (query.ContainsKey(_accountNumberKey))
            {
                _accountNumber = query[_accountNumberKey];
            }

            // State is a dropdown rather than a text input, so it is enabled separately below.
            InputValidatableObservableModel<string>[] validableObjects =
            {
                _name,
                _address1,
                _address2,
                _city,
                _zipCode
            };

            // This enables City too, even when the new design left City out of the disabling step
            // in InitializeInputValidatableObjects.
            foreach (var validableObject in validableObjects)
            {
                validableObject.IsEnabled = true;
            }

            _state.IsEnabled = true;
        }

        private void InitializeInputValidatableObjects()
        {
            // The properties are found by name through reflection so that one loop can disable and
            // subscribe each of them.
            var type = typeof(AddCheckRecipientViewModel);

            var textFieldsInputValidatableObjects = new[]
                {
                    nameof(Name),
                    nameof(Address1),
                    nameof(Address2),
                    nameof(City),
                    nameof(ZipCode)
                }.Select(type.GetProperty)
                .ToList();

            // Reading the flag through reflection means a missing property, or any value other
            // than a boxed true, counts as the old design.
            var isNewRecipientPageDesign = type.GetProperty(nameof(IsNewRecipientDesignEnabled))?.GetValue(this) is true;
            // The new design leaves City out, so City is neither disabled nor subscribed to
            // OnValuesChanges here.
            if (isNewRecipientPageDesign)
                textFieldsInputValidatableObjects = new[]
                    {
                        nameof(Name),
                        nameof(Address1),
                        nameof(Address2),
                        nameof(ZipCode)
                    }.Select(type.GetProperty)
                    .ToList();

            // Each listed property must already hold an instance: the as-cast gives null for a
            // missing one, and the next line then throws, which Parallel.ForEach reports as an
            // AggregateException.
            Parallel.ForEach(textFieldsInputValidatableObjects, currentField =>
            {
                var input = currentField.GetValue(this) as InputValidatableObservableModel<string>;
                input.IsEnabled = false;
                input.ValueChanged += OnValuesChanges;
            });

            // State is handled in its own loop because it is a DropDownObservableModel<object> and
            // the cast above would return null for it.
            var pickerFieldsInputValidatableObjects = new[] { nameof(State) }
                .Select(type.GetProperty)
                .ToList();

            Parallel.ForEach(pickerFieldsInputValidatableObjects, currentField =>
            {
                var input = currentField.GetValue(this) as DropDownObservableModel<object>;
                input.IsEnabled = false;
                input.ValueChanged += OnValuesChanges;
            });
        }

        /// <summary>
        /// Every input and the state dropdown are subscribed to this handler, and its body is
        /// empty, so a value change triggers no work in this class.
        /// </summary>
        private void OnValuesChanges(object obj)
        {
        }

        #region Commands

        /// <summary>
        /// Opens the modal text getter for the nickname and waits for it to close before reading
        /// its result.
        /// </summary>
        private async Task AddNickname()
        {
            var simpleTextGetterPage = new EditRecipients.SimpleTextGetterPage();
            var vm = simpleTextGetterPage.BindingContext as SimpleTextGetterViewModel;
            // The getter's placeholder comes from the nickname hint and is passed under the key
            // that the getter's own view model defines.
            vm!.NavigationParams = new Dictionary<string, string> {{vm.PlaceHolderTextKey, Nickname.Hint}};

            // The model carries the collection name as its key, the hint, an empty starting text
            // and Constants.ResultCodeOverAllMaximumLength as the length limit.
            var page = new SimpleTextGetterObservableModel(
                nameof(NicknameCollection),
                Nickname.Hint,
                string.Empty,
                Constants.ResultCodeOverAllMaximumLength,
                (IModalPage)simpleTextGetterPage);
            // The result is read only after this await returns, that is, once the modal has
            // closed.
            await Navigation.ShowModalPage(page, true);

            var result = page.Result;
            // A canceled getter leaves the nickname as it was.
            if (result.WasCanceled) return;

            var nickname = result.Value.ToString();
            // HandleResumedNickname gets the value before it is written to Nickname.Text.
            this.HandleResumedNickname(nickname);
            Nickname.Text = nickname;
        }

        /// <summary>
        /// Works like AddNickname, but for the memo, keyed on MemoCollection and finishing with
        /// HandleResumedMemo.
        /// </summary>
        private async Task AddMemo()
        {
            var simpleTextGetterPage = new EditRecipients.SimpleTextGetterPage();
            var vm = simpleTextGetterPage.BindingContext as SimpleTextGetterViewModel;
            vm!.NavigationParams = new Dictionary<string, string> {{vm.PlaceHolderTextKey, Memo.Hint}};

            var page = new SimpleTextGetterObservableModel(nameof(MemoCollection),
                Memo.Hint,
                string.Empty,
                Constants.ResultCodeOverAllMaximumLength,
                (IModalPage)simpleTextGetterPage);
            await Navigation.ShowModalPage(page, true);

            var result = page.Result;
            if (result.WasCanceled) return;

            var memo = result.Value.ToString();
            HandleResumedMemo(memo);
            Memo.Text = memo;
        }

        /// <summary>
        /// Builds the address and the payee from the form and submits them through the add-payee
        /// popup; a canceled popup ends the method without handling any response.
        /// </summary>
        private async Task SavePayeeCheck()
        {
            Loading = true;
            // A ZIP code with a hyphen, such as "12345-6789", takes the synchronous ZIP lookup. A
            // plain one, such as "12345", awaits a lookup by the state's text instead.
            var details = _zipCode.Text.Contains('-')
                ? _addressHelper.GetZipCodeData(_zipCode.Text)
                : await _addressHelper.GetZipCodeDataByCityAndState(_state.GetText());
            // Loading covers only the lookup; it is cleared before the popup opens.
            Loading = false;

            // City and StateCode come from the lookup and fall back to the typed values when the
            // lookup returns null. CountryCode has no fallback and stays null without lookup data,
            // while Country is always the value set in Initialize.
            Address saveAddress = new()
            {
                AddressLine1 = _address1.RealValue,
                AddressLine2 = _address2.RealValue,
                City = details?.City ?? _city.RealValue,
                StateCode = details?.StateCode ?? _state.RealValue,
                Country = _country,
                CountryCode = details?.Country,
                ZipCode = _zipCode.RealValue,
                Status = Convert.ToInt16(AddressPayeeObjectWhereWasAdded.Manual)
            };

            // The payee pairs the typed name, memo and nickname with the built address and the
            // account number taken from the query.
            PayeeCheckInfo payeeCheckInfo = new()
            {
                PayeeName = _name.RealValue,
                Address = saveAddress,
                PaymentAccount = _accountNumber,
                Memo = Memo.RealValue,
                NickName = Nickname.RealValue
            };

            AddPayeeResponse response = null;

            // The popup signals that the user dismissed it by throwing OperationCanceledException;
            // the catch returns without any navigation or response handling.
            try
            {
                response = await AddPayeePopupPage.Display(Navigation, payeeCheckInfo);
            }
            catch (OperationCanceledException)
            {
                return;
            }

            // Runs only when the popup completed, so any response it returned goes to the shared
            // add-payee handling.
            await HandleAddPayeeResponse(response);
        }

        /// <summary>
        /// Sets the starting state of the form after the inputs have been created and disabled in
        /// Initialize.
        /// </summary>
        private void AddExtraInfoToInputValidatableObjects()
        {
            // Name stays disabled until ApplyQueryAttributes enables it.
            Name.IsEnabled = false;

            // A field keeps its requirement when it is Required or its text is blank; any other
            // field with text becomes Optional. For example, a non-required Address1 holding "1
            // Main St" ends up Optional.
            Address1.FieldRequirement = Address1.FieldRequirement == FieldRequirement.Required ||
                                        string.IsNullOrWhiteSpace(Address1.Text)
                ? Address1.FieldRequirement
                : FieldRequirement.Optional;
            Address2.FieldRequirement = Address2.FieldRequirement == FieldRequirement.Required ||
                                        string.IsNullOrWhiteSpace(Address2.Text)
                ? Address2.FieldRequirement
                : FieldRequirement.Optional;
            // Only Required fields get help text: the compliance text with Constants.VariableName
            // replaced by the typed name. A null compliance text gives null help text.
            if (Address1.FieldRequirement == FieldRequirement.Required)
            {
                Address1.HelpTextRequired =
                    ComplianceContent.ContentAccurateAddress?.Replace(Constants.VariableName, _name.Text);
            }

            if (Address2.FieldRequirement == FieldRequirement.Required)
            {
                Address2.HelpTextRequired =
                    ComplianceContent.ContentAccurateAddress?.Replace(Constants.VariableName, _name.Text);
            }

            // City and ZipCode get the same help text under the same rule, handled together in one
            // Parallel.ForEach.
            Parallel.ForEach(new[] { City, ZipCode }, (item) =>
            {
                if (item.FieldRequirement == FieldRequirement.Required)
                {
                    item.HelpTextRequired =
                        ComplianceContent.ContentAccurateAddress?.Replace(Constants.VariableName, _name.Text);
                }
            });

            // The dropdown's shown text is set again from its real value.
            State.SetText(_state?.RealValue);

            // Nickname and Memo stay editable, and both collections start empty each time the form
            // is initialized.
            Nickname.IsEnabled = true;
            NicknameCollection = new ObservableCollection<BodyItemModel>();

            Memo.IsEnabled = true;
            MemoCollection = new ObservableCollection<BodyItemModel>();
        }

        #endregion Commands
    }
}
