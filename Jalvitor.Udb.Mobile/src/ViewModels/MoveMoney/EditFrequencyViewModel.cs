/*
 * Holds the state of a page that edits how often a scheduled transfer repeats and how its series
 * ends. ApplyQueryAttributes is the entry point: it reads a list of nullable integers and a
 * serialized ScheduledTransferModel from the query, sets the selected frequency from the first
 * integer and then calls InitValues. InitValues fills the radio choice, the transfer count and the
 * option list from the model. Most commands respond by opening EditFrequency again with the
 * current frequency and model, or a different page when the count is over its limit. Initialize
 * must run before any command is bound, and keyboard events are handled only between OnAppearing
 * and OnDisappearing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

using Xamarin.Forms;
using Xamarin.CommunityToolkit.ObjectModel;

using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Jalvitor.Udb.Mobile.Models.MoveMoney;

using System.Text.RegularExpressions;

namespace Jalvitor.Udb.Mobile.ViewModels.MoveMoney
{
    public sealed partial class EditFrequencyViewModel : Core.ViewModels.BaseViewModel, IQueryAttributable
    {
        #region Members

        private readonly INavigationService _navigationService;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly ICommandManager _commandManager;
        private readonly IKeyboardService _keyboardService;


        /// <summary>
        /// A public backing field; writing to it directly skips the change notification that
        /// FrequencySelected raises.
        /// </summary>
        public string _frequencySelected;
        public DateTime _dateTransfer;
        private string _selectedRightRadioValue;
        private bool _isNotOneTime;
        private string _numOfTrans;

        private bool _isTransferValid;
        private ObservableRangeCollection<FullScreenListItem> _chooseOptions;

        private bool _saveButtonEnabled;

        private bool _isNumTransValid;
        private bool _numTransInputFocused;
        private bool _isKeyboardVisible;
        private bool _isRIANotRetirementAccount;

        #endregion
        #region Properties

        private TransferFrequencyType _transferItemSelected;
        /// <summary>
        /// The setter is private. After notifying, it passes the new value to
        /// OnTransferItemSelectedChanged. ApplyQueryAttributes, InitValues and SetFrequencyValues
        /// assign it.
        /// </summary>
        public TransferFrequencyType TransferItemSelected { get { return this._transferItemSelected; } private set { if (Equals(this._transferItemSelected, value)) return; this._transferItemSelected = value; OnPropertyChanged(); this.OnTransferItemSelectedChanged(value); } }

        public ICommand EditFrequencyCommand { get; set; }

        public ICommand OnSelectRightRadioCommand { get; set; }

        public ICommand ChooseChangedCommand { get; set; }

        public ICommand SaveCommand { get; set; }

        public ICommand TextCommand { get; set; }

        public bool IsTransferValid { get { return _isTransferValid; } set { if (Equals(_isTransferValid, value)) return; _isTransferValid = value; OnPropertyChanged(); } }

        public bool IsNumTransValid { get { return _isNumTransValid; } set { if (Equals(_isNumTransValid, value)) return; _isNumTransValid = value; OnPropertyChanged(); } }



        public ObservableRangeCollection<FullScreenListItem> ChooseOptions { get { return _chooseOptions; } set { if (Equals(_chooseOptions, value)) return; _chooseOptions = value; OnPropertyChanged(); } }

        public string NumOfTrans { get { return _numOfTrans; } set { if (Equals(_numOfTrans, value)) return; _numOfTrans = value; OnPropertyChanged(); } }

        public bool IsNotOneTime
        {
            get
            {
                return _isNotOneTime;
            }
            set
            {
                if (Equals(_isNotOneTime, value)) return;

                _isNotOneTime = value;

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Holds the first init value as text, for example "3", not the frequency name. An empty
        /// init list gives an empty string.
        /// </summary>
        public string FrequencySelected { get { return _frequencySelected; } set { if (Equals(_frequencySelected, value)) return; _frequencySelected = value; OnPropertyChanged(); } }

        public DateTime DateTransfer { get { return _dateTransfer; } set { if (Equals(_dateTransfer, value)) return; _dateTransfer = value; OnPropertyChanged(); } }

        /// <summary>
        /// Set by ApplyQueryAttributes. InitValues and ChooseChangedCommandExecute read it, so both
        /// depend on that call having happened first.
        /// </summary>
        public ScheduledTransferModel ScheduledTransferModel { get; private set; }

        /// <summary>
        /// A plain auto-property with no change notification, so a view that has already read
        /// FrequencyList does not see a new collection assigned later.
        /// </summary>
        public ObservableCollection<ItemPicker<object>> FrequencyList { get; set; }

        public string SelectedRightRadioValue { get { return _selectedRightRadioValue; } set { if (Equals(_selectedRightRadioValue, value)) return; _selectedRightRadioValue = value; OnPropertyChanged(); } }

        public bool SaveButtonEnabled { get { return _saveButtonEnabled; } set { if (Equals(_saveButtonEnabled, value)) return; _saveButtonEnabled = value; OnPropertyChanged(); } }

        public bool IsKeyboardVisible { get { return _isKeyboardVisible; } set { if (Equals(_isKeyboardVisible, value)) return; _isKeyboardVisible = value; OnPropertyChanged(); } }

        #endregion
        #region Constructor
        public EditFrequencyViewModel(IAccountApiHandler accountApiHandler, ICommandManager commandManager,
            INavigationService navigationService, IKeyboardService keyboardService)
        {
            _accountApiHandler = accountApiHandler ?? throw new ArgumentNullException(nameof(accountApiHandler));
            _commandManager = commandManager ?? throw new ArgumentNullException(nameof(commandManager));
            _navigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            _keyboardService = keyboardService ?? throw new ArgumentNullException(nameof(keyboardService));

            ChooseOptions = new ObservableRangeCollection<FullScreenListItem>();
            // This is the default radio value. RadioChoose has no case for it, so while it is
            // selected RadioChoose does nothing.
            SelectedRightRadioValue = "One Time Only";

            NumTransInputFocused = false;
        }
        #endregion

        #region Overridden Methods

        public sealed override void OnAppearing()
        {
            // Subscribed when the page appears and removed when it disappears. Without the
            // removal, the service would keep calling this handler and keep the view model
            // referenced after the page is gone.
            _keyboardService.KeyboardChanged += KeyboardService_KeyboardChanged;
        }

        public sealed override void OnDisappearing()
        {
            _keyboardService.KeyboardChanged -= KeyboardService_KeyboardChanged;
        }
        #endregion
        #region Public Methods
        public sealed override void Initialize()
        {
            // EditFrequencyCommand and ChooseChangedCommand both ignore their argument and run
            // ChooseChangedCommandExecute. TextCommand also ignores its argument, because
            // TextChanged reads NumOfTrans itself.
            EditFrequencyCommand = new Command<ItemPicker<object>>(item => ChooseChangedCommandExecute());
            // Only the tapped item's Body text is passed on, for example "Number of Transfers".
            OnSelectRightRadioCommand = new Command<FullScreenListItem>(item => SelectRightRadioCommand(item.Body));
            ChooseChangedCommand = new Command<FullScreenListItem>(items => ChooseChangedCommandExecute());
            TextCommand = new Command<string>(items => TextChanged(items));
            IsRIANotRetirementAccount = false;

            // Saving only pops the current page; this command sends none of the edited values
            // anywhere.
            SaveCommand = new Command(async () =>
            {
                FromHandler(async () =>
                {
                    await _navigationService.PopAsync();
                });
            });

            FrequencyList = new ObservableCollection<ItemPicker<object>>();


            // The picker order is fixed. Each title is the enum member's name, for example
            // "EveryTwoWeeks".
            foreach (TransferFrequencyType f in new TransferFrequencyType[] { TransferFrequencyType.OneTime, TransferFrequencyType.Weekly,
            TransferFrequencyType.EveryTwoWeeks, TransferFrequencyType.EveryFourWeeks, TransferFrequencyType.Monthly })
            {
                ItemPicker<object> p = new ItemPicker<object>();
                p.Title = f.ToString();
                FrequencyList.Add(p);
            }
        }
        #endregion

        #region Private Methods

        #region UI Callbacks

        /// <summary>
        /// Keeps only the digits 1 to 9 of NumOfTrans and strips everything else, zero included.
        /// For example, "1a05" becomes "15".
        /// </summary>
        private void TextChanged(string obj)
        {
            var input = Regex.Replace(this.NumOfTrans.ToString(), @"[^1-9]", "");

            this.NumOfTrans = input;

            if (input.Contains("0"))
            {
                MessagingCenter.Send(Core.Utilities.Constants.KeyboardMessages.KEYBOARD_CLOSED, Core.Utilities.Constants.KeyboardMessages.KEYBOARD_CLOSED);

            }
            else
            {
                // An empty result leaves NumOfTrans empty. Otherwise Convert.ToInt32 round-trips
                // the digits, and any value above 2147483647, such as "9999999999", throws
                // OverflowException.
                this.NumOfTrans = input.Length == 0 ? this.NumOfTrans : Convert.ToInt32(input).ToString();

                // Any value other than "0", empty included, drops the input focus and posts the
                // keyboard-closed message, with the constant used as both sender and message.
                if (this.NumOfTrans != "0")
                {
                    NumTransInputFocused = false;

                    MessagingCenter.Send(Core.Utilities.Constants.KeyboardMessages.KEYBOARD_CLOSED, Core.Utilities.Constants.KeyboardMessages.KEYBOARD_CLOSED);

                }
            }
        }

        /// <summary>
        /// This method is async void and ApplyQueryAttributes does not await it. The assignments
        /// before FillList run at once, while ChooseOptions and IsRIANotRetirementAccount are set
        /// only after the list is built. It requires ScheduledTransferModel to be set.
        /// </summary>
        public async void InitValues(List<int?> scheduledTransferModel)
        {
            SelectedRightRadioValue = ScheduledTransferModel.LastDate == null ? "No End Date" : "Number of Transfers";
            NumOfTrans = ScheduledTransferModel.NoOfTransfers.ToString();
            // An empty list or a null first element casts 0 to the enum. FrequencySelected then
            // becomes an empty string, because a null int? formats as empty.
            TransferItemSelected = (TransferFrequencyType)scheduledTransferModel.FirstOrDefault().GetValueOrDefault();
            FrequencySelected = scheduledTransferModel.FirstOrDefault().ToString();
            DateTransfer = ScheduledTransferModel.FirstDate;

            var list = await FillList(scheduledTransferModel);
            ChooseOptions = new ObservableRangeCollection<FullScreenListItem>(list);

            var maxRetirementContribution = ScheduledTransferModel.IsTaxExempted ? IRA_ADVANCED_CONTRIBUTION_MAX : ADVANCED_CONTRIBUTION_MAX;

            // The smaller of two values decides the flag: the destination account's available
            // amount, cast to int, and the cap chosen by IsTaxExempted. For example, 5000
            // available against a cap of 7000 gives 5000, which is at most 6500, so
            // IsRIANotRetirementAccount becomes true.
            var maxAllowed = new[] { (int)ScheduledTransferModel.ToAccountAvailable, maxRetirementContribution };

            var min = maxAllowed.Min();

            IsRIANotRetirementAccount = min <= 6500;
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Both INIT_VALUES and SCHEDULED_TRANSFER_MODEL are required. A missing key makes the
            // indexer throw KeyNotFoundException before any state changes.
            var values = query[nameof(Parameters.Key.INIT_VALUES)];

            var initValues = ConvertUtilities.DeserializeObject<List<int?>>(values);

            // Percent-encoded double quotes (%22) are turned back into quote characters before the
            // text is deserialized; no other escape is undone here.
            ScheduledTransferModel = ConvertUtilities.DeserializeObject<ScheduledTransferModel>(
                query[nameof(Parameters.Key.SCHEDULED_TRANSFER_MODEL)].Replace("%22", "\""));

            // Both values are set here and again in InitValues with the same values. Because the
            // setters check Equals, the second assignment raises no notification and does not call
            // OnTransferItemSelectedChanged again.
            TransferItemSelected = (TransferFrequencyType)initValues.FirstOrDefault().GetValueOrDefault();
            FrequencySelected = initValues.FirstOrDefault()
                .ToString();

            // Runs with whatever radio value is current at this point. On a new instance that is
            // the constructor's "One Time Only", so the focus flag becomes false.
            SelectRightRadioCommand(SelectedRightRadioValue);

            InitValues(initValues);
        }

        /// <summary>
        /// Each repeating frequency reopens EditFrequency with one serialized number: Weekly and
        /// Monthly send 6500, EveryTwoWeeks sends 13000 and EveryFourWeeks sends 26000, which is
        /// the value FillList checks for. Any other frequency, OneTime included, falls through to
        /// RadioChoose.
        /// </summary>
        public void GoToEditFrequencyPageAsync(TransferFrequencyType transferFrequencyType)
        {
            switch (transferFrequencyType)
            {
                case TransferFrequencyType.Weekly:
                    FromHandler(async () => await _navigationService.NavigatingToAsync(NavigationPath.EditFrequency, new Dictionary<string, string>
                    {
                        {nameof(Parameters.Key.INIT_VALUES), ConvertUtilities.SerializeObject(6500)}
                    }));

                    break;
                case TransferFrequencyType.EveryTwoWeeks:
                    FromHandler(async () => await _navigationService.NavigatingToAsync(NavigationPath.EditFrequency, new Dictionary<string, string>
                    {
                        {nameof(Parameters.Key.INIT_VALUES), ConvertUtilities.SerializeObject(6500*2)}
                    }));

                    break;
                case TransferFrequencyType.EveryFourWeeks:
                    FromHandler(async () => await _navigationService.NavigatingToAsync(NavigationPath.EditFrequency, new Dictionary<string, string> {
                        {nameof(Parameters.Key.INIT_VALUES), ConvertUtilities.SerializeObject(6500*4)}
                    })); break;
                case TransferFrequencyType.Monthly:
                    FromHandler(async () => await _navigationService.NavigatingToAsync(NavigationPath.EditFrequency, new Dictionary<string, string>
                    {
                        {nameof(Parameters.Key.INIT_VALUES), ConvertUtilities.SerializeObject(6500)}
                    }));

                    break;

                default:
                    RadioChoose();
                    break;
            }
        }

        /// <summary>
        /// A public way to change the frequency. It goes through the private setter, so the
        /// notification and OnTransferItemSelectedChanged run only when the value differs.
        /// </summary>
        public void SetFrequencyValues(Core.Utilities.Enumerations.TransferFrequencyType frequencyType)
        {
            TransferItemSelected = frequencyType;
        }

        /// <summary>
        /// Acts on the radio choice: "Number of Transfers" checks the count against a limit, "No
        /// End Date" reopens EditFrequency with 12, and any other value does nothing.
        /// </summary>
        private void RadioChoose()
        {
            switch (SelectedRightRadioValue)
            {
                case "Number of Transfers":
                    // Empty text counts as 0. NumOfTrans must hold digits only, as TextChanged
                    // leaves it, because int.Parse throws FormatException on anything else.
                    var max = string.IsNullOrEmpty(NumOfTrans) ? 0 : int.Parse(NumOfTrans);
                    // Monthly allows up to 38 transfers and every other frequency up to 52; a
                    // count within the limit leaves the page as it is. For example, 40 monthly or
                    // 60 weekly opens FrequencyToManyTransfer, while 38 monthly does not.
                    if (TransferItemSelected == Core.Utilities.Enumerations.TransferFrequencyType.Monthly)
                    {
                        if (max <= 38)
                            break;
                    }
                    else
                    {
                        if (max <= 52)
                            break;
                    }

                    FromHandler(async () => await _navigationService.NavigatingToAsync(NavigationPath.FrequencyToManyTransfer, new Dictionary<string, string>()));

                    break;

                case "No End Date":
                    FromHandler(async () => await _navigationService.NavigatingToAsync(NavigationPath.EditFrequency, new Dictionary<string, string> {
                        {nameof(Parameters.Key.INIT_VALUES), ConvertUtilities.SerializeObject(12)}
                    })); break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only updates the focus flag; SelectedRightRadioValue itself is not changed here. "Number
        /// of Transfers" focuses the count input, and any other text clears the focus.
        /// </summary>
        private void SelectRightRadioCommand(string selectedItem)
        {
            NumTransInputFocused = selectedItem == "Number of Transfers";
        }

        /// <summary>
        /// Does nothing while NumOfTrans is null or empty. Otherwise it reopens EditFrequency with
        /// the current frequency as a one-element list plus the serialized model. The next instance
        /// reads both back in ApplyQueryAttributes, and its FillList compares that number with 1
        /// and 26000.
        /// </summary>
        private void ChooseChangedCommandExecute()
        {
            if (string.IsNullOrEmpty(NumOfTrans))
            {
                return;
            }

            // Copied to a local so the lambda sends the frequency selected when this method is
            // called. ScheduledTransferModel, by contrast, is read when the lambda runs.
            var frequency = TransferItemSelected;
            FromHandler(async () => await _navigationService.NavigatingToAsync(NavigationPath.EditFrequency, new Dictionary<string, string>
            {
                {nameof(Parameters.Key.INIT_VALUES), ConvertUtilities.SerializeObject(new List<int?> { (int)frequency })},
                {nameof(Parameters.Key.SCHEDULED_TRANSFER_MODEL), ConvertUtilities.SerializeObject(ScheduledTransferModel)}
            }));
        }

        /// <summary>
        /// Disables Save whenever "Number of Transfers" is chosen and the count is either not valid
        /// or "0". In that case the keyboard is closed if it is showing and the count is "0". Every
        /// other case, for example "No End Date", enables Save.
        /// </summary>
        private void CheckSaveButtonEnabled()
        {
            if (!IsNumTransValid && SelectedRightRadioValue == "Number of Transfers")
            {

                SaveButtonEnabled = false;
                if (NumOfTrans == "0" && IsKeyboardVisible)
                {
                    MessagingCenter.Send(Core.Utilities.Constants.KeyboardMessages.KEYBOARD_CLOSED, Core.Utilities.Constants.KeyboardMessages.KEYBOARD_CLOSED);
                }

                return;
            }

            if (SelectedRightRadioValue == "Number of Transfers" && NumOfTrans == "0")
            {

                SaveButtonEnabled = false;
                if (IsKeyboardVisible)
                    MessagingCenter.Send(Core.Utilities.Constants.KeyboardMessages.KEYBOARD_CLOSED, Core.Utilities.Constants.KeyboardMessages.KEYBOARD_CLOSED);
                return;
            }


            SaveButtonEnabled = true;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Hidden clears both the focus flag and IsKeyboardVisible. Visible sets only
        /// IsKeyboardVisible and leaves the focus as it was. Other event types are ignored.
        /// </summary>
        private void KeyboardService_KeyboardChanged(object sender, KeyboardEventArgs e)
        {
            switch (e.KeyboardEventType)
            {
                case KeyboardEventType.Hidden:
                    NumTransInputFocused = false;
                    IsKeyboardVisible = false;
                    break;

                case KeyboardEventType.Visible:
                    IsKeyboardVisible = true;
                    break;

                default:
                    break;
            }
        }

        #endregion

        #region Access Methods

        /// <summary>
        /// Builds the five options in a fixed order (OneTime, Weekly, EveryTwoWeeks,
        /// EveryFourWeeks, Monthly), awaiting each in turn. The first value picks the variant: 1
        /// passes "1" to each call, and 26000 passes "1", "2", "3", "2" and "2". Anything else
        /// passes no second argument, including an empty list, whose first value is null. A null
        /// list makes FirstOrDefault throw ArgumentNullException.
        /// </summary>
        private async Task<List<FullScreenListItem>> FillList(List<int?> models)
        {
            var list = new List<FullScreenListItem>();

            if (models.FirstOrDefault() == 1)
            {
                list.AddRange(new List<FullScreenListItem>
                {
                    await GenerateListFromFrequency(TransferFrequencyType.OneTime, "1"),
                    await GenerateListFromFrequency(TransferFrequencyType.Weekly, "1"),
                    await GenerateListFromFrequency(TransferFrequencyType.EveryTwoWeeks, "1"),
                    await GenerateListFromFrequency(TransferFrequencyType.EveryFourWeeks, "1"),
                    await GenerateListFromFrequency(TransferFrequencyType.Monthly, "1"),
                });
            }
            else if (models.FirstOrDefault() == 26000)
            {
                list.AddRange(new List<FullScreenListItem>
                {
                    await GenerateListFromFrequency(TransferFrequencyType.OneTime, "1"),
                    await GenerateListFromFrequency(TransferFrequencyType.Weekly, "2"),
                    await GenerateListFromFrequency(TransferFrequencyType.EveryTwoWeeks, "3"),
                    await GenerateListFromFrequency(TransferFrequencyType.EveryFourWeeks, "2"),
                    await GenerateListFromFrequency(TransferFrequencyType.Monthly, "2"),
                });
            }
            else
            {
                list.AddRange(new List<FullScreenListItem>()
                {
                    await GenerateListFromFrequency(TransferFrequencyType.OneTime),
                    await GenerateListFromFrequency(TransferFrequencyType.Weekly),
                    await GenerateListFromFrequency(TransferFrequencyType.EveryTwoWeeks),
                    await GenerateListFromFrequency(TransferFrequencyType.EveryFourWeeks),
                    await GenerateListFromFrequency(TransferFrequencyType.Monthly),
                });
            }

            return list;
        }

        #endregion

        #endregion
    }
}
