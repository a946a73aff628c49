/*
 * Tile view model for choosing one transaction category from Categories. The constructor needs a
 * layout manager and registers the tile with it right away. CategorySelected, which takes a tapped
 * cell, and SelectCategory, which takes a TransactionCategory, both find the match by Name. They
 * then clear IsSelected on every category, mark the match, raise UserHasSelectedACategory and
 * publish the match as UserSelection. SelectValue copies the selected name into _storedValue only
 * while that value is still blank.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using System.Linq;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    public sealed class CategoriesSelectionTileViewModel : UberTileBaseViewModel, ILayoutManagerSupport
    {
        #region Fields

        readonly ILayoutManager _layoutManager;
        readonly IUdbAccountAggregationService _udbAccountAggregationService;
        TransactionCategoryWrapper _userSelection;
        string _storedValue;
        bool _userHasSelectedACategory;
        TransactionDetailNavigationParameters _parameters;
        readonly ILoadingService _loadingService;

        /// <summary>
        /// Public event handler field that callers can attach to. The code here never raises it.
        /// </summary>
        public EventHandler OnReadProperties;

        #endregion

        #region Properties

        public ILayoutManager LayoutManager { get => _layoutManager; }

        public string LocalStoragePlaceholderItemsKey => "CategorySelectionContent";

        #region Commands

        ICommand _categorySelectedCommand;
        public ICommand CategorySelectedCommand { set => SetProperty(ref _categorySelectedCommand, value); }

        #endregion

        #region Collectons

        private ObservableCollection<TransactionCategoryWrapper> _categories;
        public ObservableCollection<TransactionCategoryWrapper> Categories { get => _categories; set => SetProperty(ref _categories, value); }
        
        public TransactionCategoryWrapper UserSelection { set => SetProperty(ref _userSelection, value); }

        public bool UserHasSelectedACategory { set => SetProperty(ref _userHasSelectedACategory, value); }

        public TransactionDetailNavigationParameters Parameters { get => _parameters; set => SetProperty(ref _parameters, value); }

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Only layoutManager is checked for null. The account aggregation service is stored as
        /// given, and loadingService defaults to null.
        /// </summary>
        public CategoriesSelectionTileViewModel(ILayoutManager layoutManager,
                                                IUdbAccountAggregationService udbAccountAggregationService,
                                                ILoadingService loadingService = null)
        {
            _layoutManager = layoutManager ?? throw new ArgumentNullException(nameof(layoutManager));

            // LayoutInit receives this tile before _udbAccountAggregationService and
            // _loadingService are assigned, so both are still null during that call.
            _layoutManager.LayoutInit(this);

            _udbAccountAggregationService = udbAccountAggregationService;
            _loadingService = loadingService;
        }

        #endregion

        #region Commands implementation

        private void SelectValue()
        {
            // Once _storedValue holds text, later selections do not overwrite it. When it is
            // blank, a selection must already exist, because its Name is read.
            if (string.IsNullOrWhiteSpace(_storedValue))
                _storedValue = _userSelection.Name;
        }

        void CategorySelected(object cell)
        {
            // Any argument that is not a TransactionCategoryWrapper is ignored, including null.
            if (!(cell is TransactionCategoryWrapper))
                return;

            UserHasSelectedACategory = true;

            // The match is by Name using ordinal string equality, not by reference. First throws
            // if no category has that name, and with duplicate names the earliest one wins.
            var data = _categories.First(category => category.Name.Equals(((TransactionCategoryWrapper)cell).Name));

            // Every category is cleared before the match is marked, so at most one stays selected.
            foreach (var category in _categories)
                category.IsSelected = false;

            data.IsSelected = true;

            UserSelection = data;
        }

        public void SelectCategory(TransactionCategory categorySelected)
        {
            if (_categories == null)
                return;

            // The flag is raised before the lookup, so it is set even when no category matches and
            // the method returns early.
            UserHasSelectedACategory = true;

            var data = _categories.FirstOrDefault(category => category.Name.Equals(categorySelected.Name));

            if (data == null)
                return;

            foreach (var category in _categories)
                category.IsSelected = false;

            data.IsSelected = true;

            UserSelection = data;
        }

        #endregion
    }
}
