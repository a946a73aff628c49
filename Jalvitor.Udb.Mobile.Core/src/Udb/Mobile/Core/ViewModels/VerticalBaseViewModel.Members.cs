using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// The members the verticals (bank, borrow, plan) call on their base: the vertical's accounts
    /// read through the verticals helper, its sections and filter segments, and the load's
    /// bookkeeping.
    /// </summary>
    public partial class VerticalBaseViewModel<TDataModel, TModel>
    {
        /// <summary>
        /// The flow a caller hands the vertical (its CheckFlow); each vertical skips its reload for
        /// its own flow.
        /// </summary>
        protected int _checkingFlow;

        /// <summary>
        /// The section the vertical shows ("" for all).
        /// </summary>
        protected string _sidingTitle = string.Empty;

        int _tasksTodo;
        TModel _cachedAccounts;
        List<SegmentedControlItem> _menus;
        bool _hasPlaceholderItems;
        bool _isFooterVisible = true;
        bool _isDefaultStateDisplayed;

        protected INavigationService NavigationService => _navigationService;

        /// <summary>
        /// The vertical's accounts as the back end last answered them.
        /// </summary>
        public TModel CachedAccounts { get => _cachedAccounts; set => SetProperty(ref _cachedAccounts, value); }

        /// <summary>
        /// Set while the user is away on a page of the vertical (an account's details), so the
        /// sections survive leaving the page and are rebuilt when it appears again.
        /// </summary>
        public bool KeepData { get; set; }

        /// <summary>
        /// The sections shown, by title: each the accounts (or the placeholder) it lists.
        /// </summary>
        public Dictionary<string, ObservableCollection<object>> Collections { get; } = new Dictionary<string, ObservableCollection<object>>();

        /// <summary>
        /// The filter segments of the vertical.
        /// </summary>
        public List<SegmentedControlItem> Menus { get => _menus; set => SetProperty(ref _menus, value); }

        public bool HasPlaceholderItems { get => _hasPlaceholderItems; set => SetProperty(ref _hasPlaceholderItems, value); }

        public bool IsFooterVisible { get => _isFooterVisible; set => SetProperty(ref _isFooterVisible, value); }

        /// <summary>
        /// Whether the default (no accounts) state is showing.
        /// </summary>
        public bool IsDefaultStateDisplayed { get => _isDefaultStateDisplayed; set => SetProperty(ref _isDefaultStateDisplayed, value); }

        /// <summary>
        /// Reads the vertical's accounts through the verticals helper, keeps them in
        /// <see cref="CachedAccounts"/> and answers them with their data model.
        /// </summary>
        protected async Task<ICacheContainerModel<TDataModel>> GetCachedAccount()
        {
            var dataModel = await _verticalsHelpers.GetDataAsync<TDataModel, TModel>(IsRefreshing);
            await _mainThreadService.RunOnMainThreadAsync(() => CachedAccounts = dataModel.Data);
            CurrentObjModelCache = dataModel;
            return new CacheContainerModel<TDataModel>(dataModel, Sections(dataModel.Data).SelectMany(section => section.Value).ToList());
        }

        /// <summary>
        /// The vertical's accounts by section title; a vertical that lists accounts gives its own.
        /// </summary>
        protected virtual IEnumerable<KeyValuePair<string, IEnumerable<object>>> Sections(TModel model) => Enumerable.Empty<KeyValuePair<string, IEnumerable<object>>>();

        /// <summary>
        /// Shows the sections of the cached accounts: the one of the title, every one for an empty
        /// title; with <paramref name="keepData"/> the sections are kept when the page is left.
        /// </summary>
        protected Task SeeAllAccountAsync(string title, bool keepData)
        {
            _sidingTitle = title ?? string.Empty;
            KeepData = keepData;
            Collections.Clear();
            foreach (var section in Sections(CachedAccounts).Where(s => string.IsNullOrEmpty(_sidingTitle) || s.Key == _sidingTitle))
                Collections[section.Key ?? string.Empty] = new ObservableCollection<object>(section.Value);
            RaisePropertyChanged(nameof(Collections));
            return Task.CompletedTask;
        }

        /// <summary>
        /// Runs the filter of the checked segment again, so the sections show what it selects.
        /// </summary>
        protected void DisplayExistingFilterSelection()
        {
            var selected = Menus?.FirstOrDefault(menu => menu.IsChecked);
            if (selected?.Command?.CanExecute(selected) == true)
                selected.Command.Execute(selected);
        }

        /// <summary>
        /// Opens the assistant chat when the member's sign-in details it is opened with are at hand.
        /// </summary>
        protected Task OpenEvoChat()
        {
            if (_preferencesService.GetLoginResponse() != null)
                _verticalsHelpers.OpenEvoChatAction(_preferencesService, _securityService, _errorService);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Loads the vertical's data off the UI thread.
        /// </summary>
        void LoadContent() => RunInBackground(() => GetData(IsRefreshing));

        protected async void RunInBackground(Func<Task> work)
        {
            try
            {
                await Task.Run(work);
            }
            catch (Exception exception)
            {
                await _errorService.HandleError(exception);
            }
        }

        protected ICommand CreateCommand(Action execute) => new Command(execute);

        protected ICommand CreateCommand(Action<object> execute) => new Command(execute);

        /// <summary>
        /// Counts a load that starts; the vertical is busy while any runs.
        /// </summary>
        void IncrementTasksTodo() => IsBusy = ++_tasksTodo > 0;

        void FinishOffTask() => IsBusy = (_tasksTodo = Math.Max(0, _tasksTodo - 1)) > 0;

        /// <summary>
        /// The toolbar's icons run the command they are given.
        /// </summary>
        void OnIconsCommand(ICommand command)
        {
            if (command?.CanExecute(null) == true)
                command.Execute(null);
        }

        /// <summary>
        /// Opens the page the vertical's get-started button names.
        /// </summary>
        async void OnGetStartedClick(string pageName)
        {
            if (!string.IsNullOrEmpty(pageName))
                await _navigationService.PushAsync(pageName);
        }

        /// <summary>
        /// Marks the chosen option, the others not, and tells whether the default state shows.
        /// </summary>
        Task OnOptionSelectedClick(object option, Action<bool> onDisplayDefaultState)
        {
            foreach (var item in Options ?? Enumerable.Empty<SegmentedControlItem>())
                item.IsChecked = ReferenceEquals(item, option);
            onDisplayDefaultState?.Invoke(DisplayDefaultState);
            return Task.CompletedTask;
        }

        protected Task DisplayAlertAsync(string title, string message, AlertButton cancelButton, TimeSpan timeout)
        {
            var page = _navigationService.GetCurrentPage();
            if (page == null)
                return Task.CompletedTask;
            return Task.WhenAny(page.DisplayAlert(title, message, cancelButton?.Text ?? string.Empty), Task.Delay(timeout));
        }
    }
}
