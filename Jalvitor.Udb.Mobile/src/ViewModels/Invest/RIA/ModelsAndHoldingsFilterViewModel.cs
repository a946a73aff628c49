/*
 * Keeps a list of filter options and the subset the user has selected, and enables an apply button
 * only while at least one option is selected. Initialize loads the options from the filter helper,
 * marks those flagged as selected and sets the button state. ApplyQueryAttributes then adds a
 * further selection by matching the incoming text against option text. Nothing here removes a
 * selection. The apply command navigates to the model listing view with shouldPop true.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.CommunityToolkit.Behaviors.Internals;
using Xamarin.Forms;

using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA
{
    public sealed class ModelsAndHoldingsFilterViewModel : BaseViewModel, IQueryAttributable
    {
        #region Fields & Properties 

        private bool _isButtonEnabled;
        private string _itemSelected;
        private Style _applyButtonStyle;
        private ObservableCollection<FullScreenListItem> _selectedFilterItems;
        private ObservableCollection<FullScreenListItem> _filterItems;

        private readonly INavigationService _navigationService;
        private IModelAndHoldingsFilterHelper _modelAndHoldingsFilterHelper;

        /// <summary>
        /// Has no getter; the backing field is the list that ApplyQueryAttributes and
        /// ValidateButton read.
        /// </summary>
        public ObservableCollection<FullScreenListItem> SelectedFilterItems
        {
            set { SetProperty(ref _selectedFilterItems, value); }            
        }
        public ObservableCollection<FullScreenListItem> FilterItems
        {
            set { SetProperty(ref _filterItems, value); }
        }
        public bool IsButtonEnabled
        {
            get => _isButtonEnabled;
            set { SetProperty(ref _isButtonEnabled, value); }
        }
        public string ItemSelected
        {
            get => _itemSelected;
            set { SetProperty(ref _itemSelected, value); }
        }

        public Style ApplyButtonStyle 
        { 
            set { SetProperty(ref _applyButtonStyle, value); } 
        }

        public ICommand ApplyCommand { set; get; }

        #endregion Fields & Properties

        #region Constructors

        /// <summary>
        /// Both dependencies are required; a null one throws ArgumentNullException.
        /// </summary>
        public ModelsAndHoldingsFilterViewModel(IModelAndHoldingsFilterHelper modelAndHoldingsFilterHelper,
                                                INavigationService navigationService
                                    )
        {
            _navigationService = navigationService ?? throw new System.ArgumentNullException(nameof(navigationService));
            _modelAndHoldingsFilterHelper = modelAndHoldingsFilterHelper ?? throw new System.ArgumentNullException(nameof(modelAndHoldingsFilterHelper)); ;
        }

        #endregion Constructors

        #region Commands

        public override sealed void InitializeCommands()
        {
            ApplyCommand = new Command(async () =>
            {
                await _navigationService.PushModelListingAndNoHoldingsViewAsync(shouldPop: true);
            });
        }

        public override sealed void Initialize()
        {
            // Options are read once here, so later changes in the helper only show after
            // Initialize runs again.
            var filterOptions = _modelAndHoldingsFilterHelper.GetFilterOptions();

            SelectedFilterItems = new ObservableCollection<FullScreenListItem>();
            FilterItems = new ObservableCollection<FullScreenListItem>();

            // Each option becomes one item whose Id is its position, so the third option gets Id
            // "2". A selected option's item is the same instance in both lists.
            for (int count = 0; count < filterOptions.Count; count++)
            {
                var filter = new FullScreenListItem
                {
                    Id = count.ToString(),
                    Text = filterOptions[count].Text,
                };

                if (filterOptions[count].IsSelected)
                    _selectedFilterItems.Add(filter);

                _filterItems.Add(filter);
            }

            ValidateButton();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Must run after Initialize, which creates the lists it reads. An empty query is ignored,
        /// and a non-empty one must hold the itemSelected key or the lookup throws. Example: with
        /// options Models and Holdings and none selected, " Holdings " is trimmed to Holdings and
        /// added as the only selection, and ValidateButton enables the button. Sending Holdings
        /// again returns early in the loop below.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.Count == 0)
                return;

            // Trimmed so that surrounding spaces in the query value do not break the exact,
            // case-sensitive text comparison.
            _itemSelected = query["itemSelected"].Trim();

            if (_selectedFilterItems.Count == 0)
            {
                // FirstOrDefault returns null when no option has this text, and that null is not
                // added as a selection.
                var selectedItem = _filterItems.FirstOrDefault(x => x.Text == _itemSelected);
                if (selectedItem != null)
                    _selectedFilterItems.Add(selectedItem);
            }
            else
            {
                // An already selected text returns before ValidateButton runs; the button state
                // still holds because the selection count has not changed.
                foreach (var item in _selectedFilterItems)
                {
                    if (item.Text == _itemSelected)
                        return;
                }

                // Only text that matches an option is added; text with no matching option leaves
                // the selection as it was.
                var selectedItem = _filterItems.FirstOrDefault(x => x.Text == _itemSelected);
                if (selectedItem != null)
                    _selectedFilterItems.Add(selectedItem);
            }

            ValidateButton();
        }

        /// <summary>
        /// The button state follows the selection count alone: one or more enables it with the
        /// PrimaryButton style, and zero disables it with PrimaryButtonDisabled. Both styles come
        /// from the application-wide resources, and the as cast yields null if an entry is not a
        /// Style.
        /// </summary>
        public void ValidateButton()
        {
            if (_selectedFilterItems.Count > 0)
            {
                IsButtonEnabled = true;
                ApplyButtonStyle = Application.Current.Resources["PrimaryButton"] as Style;
            }
            else
            {
                IsButtonEnabled = false;
                ApplyButtonStyle = Application.Current.Resources["PrimaryButtonDisabled"] as Style;
            }
        }

        #endregion
    }
}
