/*
 * Drives the category filter screen. Initialize reads the cached categories response, turns it
 * into FilterCategory items and marks those already held in the shared FilterManager as selected.
 * The toggle commands flip one item or all items and keep the select-all flag in step with the
 * items. Requesting results clears the saved category filter, re-adds each selected item, raises a
 * static flag on SpendingViewModel and goes back. FilterManager is reached through the static
 * AppContainer, so its state is shared with other screens, and Categories must be filled by
 * Initialize before any command runs because each command enumerates it.
 */
using System;
using Xamarin.Forms;
using System.Linq;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Spending;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using AppContainer = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// View model for the category filter screen; selections are held on the screen's items and
    /// saved to FilterManager only when results are requested.
    /// </summary>
    public sealed class FilterCategoriesViewModel : BaseViewModel
    {
        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ILoadingService _loadingService;
        private readonly IErrorService _errorService;
        private readonly IResourceManager _resourceManager;
        private readonly IPlanSpendingApiHandler _planSpendingApiHandler;
        private ObservableCollection<FilterCategory> _categories;
        /// <summary>
        /// Filled in Initialize by copying Categories into a new list; it holds the same item
        /// objects, so later Selected changes show through it, but items added to or removed from
        /// Categories do not.
        /// </summary>
        private List<FilterCategory> _categoryList;
        public List<FilterCategory> categoriesOrderBy;
        /// <summary>
        /// Bound to the select-all control; the toggle command flips it first and then pushes the
        /// new value onto every item.
        /// </summary>
        private bool _selectUnselectAllCategories;
        private ICommand _seeResultsCommand;
        private ICommand _selectedCategoriesChangedCommand;
        private ICommand _selectUnselectAllCategoriesCommand;

        public ICommand SeeResultsCommand
        {
            set => _seeResultsCommand = value;
            get => _seeResultsCommand;
        }

        public ICommand SelectedCategoriesChangedCommand
        {
            set => _selectedCategoriesChangedCommand = value;
            get => _selectedCategoriesChangedCommand;
        }

        public ICommand SelectUnselectAllCategoriesCommand
        {
            set => _selectUnselectAllCategoriesCommand = value;
            get => _selectUnselectAllCategoriesCommand;
        }

        public ObservableCollection<FilterCategory> Categories
        {
            set
            {
                SetProperty(ref _categories, value);
            }
            get
            {
                return _categories;
            }
        }

        public bool SelectUnselectAllCategories
        {
            set => SetProperty(ref _selectUnselectAllCategories, value);
            get => _selectUnselectAllCategories;
        }

        public FilterCategoriesViewModel
            (INavigationService navigationService,
            IPlanSpendingApiHandler planSpendingApiHandler,
            IDialogService dialogService,
            ILocalStorageKeyHandler localStorageKeyHandler,
            ILocalStorageManager localStorageManager,
            ILoadingService loadingService,
            IErrorService errorService,
            IResourceManager resourceManager)
        {
            _navigationService = navigationService;
            _planSpendingApiHandler = planSpendingApiHandler;
            _dialogService = dialogService;
            _localStorageKeyHandler = localStorageKeyHandler;
            _localStorageManager = localStorageManager;
            _loadingService = loadingService;
            _errorService = errorService;
            _resourceManager = resourceManager;
        }

        public sealed override void InitializeCommands()
        {
            // Null-coalescing assignment keeps existing commands if this runs more than once.
            SeeResultsCommand ??= new Command(ApplyFilter);
            SelectedCategoriesChangedCommand ??= new Command<FilterCategory>(SelectedCategoriesChangedExecute);
            SelectUnselectAllCategoriesCommand ??= new Command(SelectUnselectAllCategoriesExecute);
        }

        public sealed override async void Initialize()
        {
            // The cached response is turned into filter items, then items already in the saved
            // filter are marked selected.
            AppContainer.FilterManager.isSortingAgain = false;
            // Initialize is async void, so its caller gets control back at this await, before
            // Categories is set, and does not observe exceptions thrown here.
            var categoryResponse = await _localStorageManager.GetResponseItemAsync<CategoriesResponseDataModel>();
            Categories = new ObservableCollection<FilterCategory>(QueryableExtension.ConvertCategoriesViewModelModelToFilterCategoryModel(categoryResponse));
            _categoryList = Categories.ToList();
            // Items are matched to the saved filter by Id; for example, a saved entry with Id 7
            // marks the item with Id 7 as selected. The order by name affects only the loop order,
            // not the order of Categories on screen. The select-all flag is not set here, so it
            // keeps its current value even when every item comes back selected.
            if (AppContainer.FilterManager != null)
                if (Categories != null)
                    foreach (var item in Categories.OrderBy(x => x.Name))
                        if (AppContainer.FilterManager.filterCategories.Any(x => x.Id.Equals(item.Id)))
                            item.Selected = true;
        }

        #region Command Methods
        private void SelectedCategoriesChangedExecute(FilterCategory category)
        {
            if (category != null)
            {
                category.Selected = !category.Selected;
                // With five items and four selected, ticking the fifth leaves zero unselected and
                // the select-all flag becomes true; unticking any one then makes it false.
                var unselected = Categories.Where(x => !x.Selected).Count();
                // The select-all toggle shows true only when every item is selected.
                SelectUnselectAllCategories = unselected == 0;
            }
        }

        private void SelectUnselectAllCategoriesExecute()
        {
            // The flag is flipped before ChangeStateAllCategories runs, so that method pushes the
            // new value. If the flag is false after one item was unticked, a tap sets it to true
            // and selects every item; a second tap clears them all.
            SelectUnselectAllCategories = !SelectUnselectAllCategories;
            ChangeStateAllCategories();
        }

        /// <summary>
        /// Pushes the toggle's value onto every category; only items whose state differs are
        /// touched, avoiding needless change notifications.
        /// </summary>
        private void ChangeStateAllCategories()
        {
            foreach (var category in Categories)
            {
                if (category.Selected != SelectUnselectAllCategories)
                {
                    category.Selected = SelectUnselectAllCategories;
                }
            }
        }
        #endregion

        public sealed override void OnAppearing()
        {
        }

        public sealed override void OnDisappearing()
        {
            // Leaving UI category sorted to default.
            FilterManager manager = AppContainer.FilterManager;
            // Every exit resets the shared sort option to default.
            manager.SortType.Option = AccountSortType.TypeValues.Default;
        }

        private void ApplyFilter()
        {
            // The saved filter is rebuilt from scratch, so categories deselected here are removed.
            // Navigation back is started without awaiting it.
            AppContainer.FilterManager.ClearCategoriesFilter();
            // Only items still selected on screen are written back, after the clear above, so the
            // saved filter ends up matching the screen exactly.
            foreach (var category in Categories)
            {
                if (category.Selected)
                {
                    AppContainer.FilterManager.AddCategoriesIfNotExist(category);
                }
            }
            // The spending page shows the categories chosen as it appears again.
            SpendingViewModel.IsApplyFilters = true;
            _navigationService.GoBackAsync();
        }
    }
}
