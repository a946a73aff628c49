/*
 * Backs a page for choosing how often alerts are sent and from which date. InitializeCommands must
 * run first, because the popup opened by OpenFrequencyCommand wires its tap, close and save
 * actions to the command fields of this instance. Tapping a frequency pushes a new instance of
 * this same page that carries the choice. Going back pops with a fresh instance holding the
 * frequency, and the previous page reads it in OnInitialize through
 * NavigationService.PopedViewModelModel. Save asks for confirmation before SaveActionMethod runs.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Resources;

namespace Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts
{
    public sealed partial class EditFrequencyAlertsViewModel : BaseViewModel, IQueryAttributable
    {
        #region Private Properties
        /// <summary>
        /// Supplies the confirmation dialog in SaveCommandAsync and is passed on to the fresh
        /// instance that GoBack builds.
        /// </summary>
        private readonly IErrorService _errorService;
        private readonly INavigationService _navigationService;
        private readonly IResourceManager _resourceManager;
        private readonly IMainThreadService _mainThreadService;
        /// <summary>
        /// Set to tomorrow each time the chooser opens, then shown in the popup as both a formatted
        /// string and a raw date.
        /// </summary>
        private DateTime _selectedStartingOn;
        /// <summary>
        /// Holds the ItemTag of the chosen row; the value "ChooseFrequency" counts as no choice
        /// when saving.
        /// </summary>
        private string _selectedFrequency;
        private bool _isPageEnabled;
        private bool _saveEnable;
        /// <summary>
        /// Rows for the popup list; a choice is the first row with IsItemSelected set.
        /// </summary>
        private ObservableCollection<TitleSheetListItemObservableModel> _frequencyItems;
        #endregion

        #region Private Commands
        /// <summary>
        /// The popup and the save action call these fields directly, so they stay null until
        /// InitializeCommands has run.
        /// </summary>
        private ICommand _frequencySelectedCommand, _saveCommand, _openFrequencyCommand, _dateChangedCommand, _goBackCommand;
        /// <summary>
        /// Depth of pushed frequency pages: each push sets the new page to the current value plus
        /// one, so 0 becomes 1 and then 2.
        /// </summary>
        private int _alertOpenCounter;
        private int _alertSelectedCounter;
        private int _backbuttonClickCounter;
        private List<AlertsFrequencyModel> _alertsFrequencyList;
        #endregion

        #region Commands

        public ICommand FrequencySelectedCommand { get => _frequencySelectedCommand; set => _frequencySelectedCommand = value; }
        public ICommand SaveCommand { get => _saveCommand; set => _saveCommand = value; }
        public ICommand OpenFrequencyCommand { get => _openFrequencyCommand; set => _openFrequencyCommand = value; }
        /// <summary>
        /// Write-only; the stored field is handed to the popup calendar model as its date-changed
        /// command.
        /// </summary>
        public ICommand DateChangedCommand { set => _dateChangedCommand = value; }
        public ICommand GoBackCommand { get => _goBackCommand; set => _goBackCommand = value; }

        #endregion

        #region Properties
        public ObservableCollection<TitleSheetListItemObservableModel> FrequencyItems { get => _frequencyItems; set => _frequencyItems = value; }
        public bool IsPageEnabled { set => _isPageEnabled = value; }
        public bool SaveEnable { get => _saveEnable; set => _saveEnable = value; }
        public string SelectedFrequency { get => _selectedFrequency; set => _selectedFrequency = value; }
        public DateTime SelectedStartingOn { get => _selectedStartingOn; set => _selectedStartingOn = value; }
        public int AlertOpenCounter { set => _alertOpenCounter = value; }
        public int AlertSelectedCounter { set => _alertSelectedCounter = value; }
        /// <summary>
        /// Set once when the instance is created, so the earliest selectable date is the
        /// construction time, not the moment the popup opens.
        /// </summary>
        public DateTime MinStartingOnDate { get; } = DateTime.Now;

        public int BackbuttonClickCounter { set { _backbuttonClickCounter = value; } }
        public List<AlertsFrequencyModel> AlertsFrequencyList { get => _alertsFrequencyList; set { _alertsFrequencyList = value; } }
        #endregion

        #region Constructor
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EditFrequencyAlertsViewModel(
            IErrorService errorService,
            INavigationService navigationService,
            IResourceManager resourceManager,
            IMainThreadService mainThreadService)
        {
            // Services
            _errorService = errorService;
            _navigationService = navigationService;
            _resourceManager = resourceManager;
            _mainThreadService = mainThreadService;
        }
        #endregion

        #region Initialization
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void InitializeCommands()
        {
            // Each command is created only if not already set, so calling this more than once
            // keeps the existing instances.
            FrequencySelectedCommand = _frequencySelectedCommand ?? new Command(FrequencySelectedCommandExecute);
            SaveCommand = _saveCommand ?? new Command(SaveCommandAsync);
            OpenFrequencyCommand = _openFrequencyCommand ?? new Command(OpenChooseFrequencyAction);
            DateChangedCommand = _dateChangedCommand ?? new Command<DateChangedEventArgs>(DateCommandAction);
            GoBackCommand = _goBackCommand ?? new Command(GoBack);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void Initialize()
        {
            // Queued to the main thread, so saved values are applied after Initialize returns.
            _mainThreadService.BeginInvokeOnMainThread(() =>
            {
                ApplyFrequencyListSavedData();
            });
        }
        #endregion

        #region Instance Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void FrequencySelectedCommandExecute()
        {

            // The chosen frequency is the first selected row; opening the same page again is
            // skipped when the choice is already the one on display.
            var currentItem = _frequencyItems?.FirstOrDefault(f => f.IsItemSelected);
            if (currentItem != null &&
                currentItem.ItemTag != GetFrequencyDisplayName())
            {
                // Pushes a new instance of this page carrying the choice, and raises the open
                // counter by one for each step.
                await _navigationService.NavigateAsync<EditFrequencyAlertsViewModel>("", (_, vm) =>
                {
                    vm.SelectedFrequency = currentItem.ItemTag;
                    vm.AlertOpenCounter = _alertOpenCounter + 1;
                });
            }
        }

        /// <summary>
        /// Only a string argument equal to the name "PopedViewModelModel" triggers the copy; other
        /// arguments are ignored, and a null or empty array does nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void OnInitialize(params object[] args)
        {
            if (args != null && args.Length > 0)
            {
                foreach (var item in args)
                {
                    // When returning from a popped page, copies that page's frequency and counter
                    // into this one through the pop model.
                    if (item is string name && name == nameof(NavigationService.PopedViewModelModel))
                    {
                        // The as cast gives null when the popped model holds some other type, and
                        // then nothing is applied; the private fields of that other instance can
                        // be read because it is the same class.
                        var vm = NavigationService.PopedViewModelModel
                            .PopedViewModelAssignInformationViewModel as EditFrequencyAlertsViewModel;

                        // Passes the frequency and the open counter of the popped page as a single
                        // tuple.
                        if (vm != null)
                            ApplyOnInitialize((vm._selectedFrequency, vm._alertOpenCounter));
                    }
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void SaveCommandAsync()
        {
            // Saving needs a real choice; an empty value or the placeholder "ChooseFrequency"
            // returns with no prompt.
            if (string.IsNullOrWhiteSpace(_selectedFrequency) ||
                _selectedFrequency == "ChooseFrequency")
            {
                return;
            }

            // The dialog buttons and message are Yes, No and AreYouSure, each passed through
            // Translate.
            var alert = _errorService.DisplayAlert(Translate(nameof(AppResources.Yes)),
                Translate(nameof(AppResources.No)),
                Translate(nameof(AppResources.AreYouSure)));

            // Saving happens only after the user confirms; the dialog is closed first, then the
            // save runs.
            alert.Ok += (sender, e) =>
            {
                alert.Cancel();

                SaveActionMethod();
            };

            // Shown after the Ok handler is attached, so the handler is already in place when the
            // dialog appears.
            alert.Show();

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DateCommandAction(DateChangedEventArgs dateTimeEvent)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void OpenChooseFrequencyAction()
        {
            // The page is disabled before the awaited style lookup and popup build.
            IsPageEnabled = false;

            // Looks up the header style for the popup by its resource key.
            var styleRes = await _resourceManager.StyleResourcesFind("SmallHeaderLabel");

            // Each row is wrapped on the platform thread; a null row list becomes an empty list,
            // so the height computed later is 0.
            var popupModel = new PopupModel<TitleSheetListItemMultilineObservableModel>()
            {
                HeaderResourceStyle = styleRes,
                IsCloseButtonVisible = true,
                Items = _frequencyItems?
                    .Select(s => _mainThreadService.ExecuteOnPlatformThread(() => new TitleSheetListItemMultilineObservableModel(s, ImageHandler))).ToList()
                    ?? new List<TitleSheetListItemMultilineObservableModel>()
            };

            // The current resource culture provides the short date pattern used to format the
            // starting date.
            var cu = CultureDataResource.Culture;
            // The starting date is reset to tomorrow each time the chooser opens, so a date picked
            // earlier is not kept.
            SelectedStartingOn = DateTime.Now.AddDays(1);

            // Goes through the stored command so Save from the popup follows the same confirmation
            // path as the page.
            var saveAction = new Action(() => _saveCommand.Execute(null));

            // The popup is named by a string, and the callback fills its view model before it is
            // shown.
            await _navigationService.NavigateToPopupAsync("TitleSheetCalendarListPopup",
                (_, vm) =>
                {
                    vm.Title = Translate(nameof(AppResources.ChooseFrequency));
                    vm.Items = popupModel.Items;
                    // The popup height is 85 per frequency row, for example 4 rows give 340.
                    vm.ItemHeight = 85 * popupModel.Items.Count;
                    // Reuses FrequencySelectedCommand, so tapping a row in the popup pushes a new
                    // page with that choice.
                    vm.TapCommand = _frequencySelectedCommand;
                    // Close goes through the stored GoBack command, so closing the popup pops the
                    // page with the current frequency.
                    vm.Cloas = new Command(() =>
                    {
                        _goBackCommand.Execute(null);
                    });
                    // Shows the display name of the current frequency in the popup.
                    vm.CurrentFrequencyText = GetFrequencyDisplayName();
                    vm.SaveCommand = new Command(() =>
                    {
                        saveAction();
                    });
                    // The calendar part receives the starting date as a culture-formatted string
                    // and as a DateTime, together with its minimum date and the stored
                    // date-changed command.
                    vm.StatringOn = new EInvoicingNotificationsFrequencyCalendarModel()
                    {
                        StartingOn = _selectedStartingOn.ToString(cu.DateTimeFormat.ShortDatePattern),
                        StartingOnDate = _selectedStartingOn,
                        MinStartingOnDate = MinStartingOnDate,
                        DateChangedCommand = _dateChangedCommand,
                    };
                });
        }

        /// <summary>
        /// Hands a fresh instance back on pop so the previous page can read the frequency in
        /// OnInitialize.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GoBack() => _ = _navigationService.NavigateBackAsync(popedViewModelModel: new PopedViewModelModel()
        {
            PopedViewModelAssignInformationViewModel = new EditFrequencyAlertsViewModel(_errorService, _navigationService, _resourceManager, _mainThreadService)
            {
                SelectedFrequency = _selectedFrequency,
                AlertOpenCounter = _alertSelectedCounter,
            }
        });

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyFrequencyListSavedData()
        {
        }
        #endregion
    }
}
