/*
 * Builds a selectable list of goals from the accounts stored as JSON in preferences, each starting
 * unselected, and keeps an all-goals flag and a filter-button state in step with the selections.
 * When the filters are applied, the matching accounts and the all-goals flag are sent through
 * MessagingCenter under APPLYING_FILTERS, and then the page is popped. Each time query attributes
 * arrive, the list is rebuilt, which clears earlier selections.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.ManagedPortfolios;
using Jalvitor.Udb.Mobile.Core.ResourceStrings;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using System.Windows.Input;
using Newtonsoft.Json;
using Preferences = Jalvitor.Udb.Mobile.Core.Services.General.Preferences;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    public sealed class OverviewFilterViewModel : BaseViewModel, IQueryAttributable
    {
        public ICommand SelectedGoalCommand { set; get; }
        public ICommand SelectedAllGoalsCommand { set; get; }
        public ICommand ApplyFiltersCommand { set; get; }

        private bool _isSelectedAllGoals;
        private bool _isEnabledFilterButton;

        private ObservableCollection<OverviewFilterModel> _goalList;
        public ObservableCollection<OverviewFilterModel> GoalList
        {
            get => _goalList;
            set => SetExistingPropertyWithNotification(ref _goalList, value);
        }

        /// <summary>
        /// Grows by 170 per goal; three goals give 510.
        /// </summary>
        private double _goaListHeight;
        public double GoaListHeight
        {
            get => _goaListHeight;
            set => SetExistingPropertyWithNotification(ref _goaListHeight, value);
        }

        public bool IsSelectedAllGoals
        {
            get => _isSelectedAllGoals;
            set
            {
                // Goals are changed only when the flag really changes, and then every goal takes
                // the new value.
                if (SetExistingPropertyWithNotification(ref _isSelectedAllGoals, value))
                {
                    foreach (var goal in GoalList)
                    {
                        goal.IsSelected = value;
                    }
                    // Cleared before being worked out again from the goals, so the final
                    // assignment is never a same-value assignment.
                    IsEnabledFilterButton = false;
                    IsEnabledFilterButton = GoalList.Any(x => x.IsSelected);
                }
            }
        }

        public bool IsEnabledFilterButton
        {
            get => _isEnabledFilterButton;
            set => SetExistingPropertyWithNotification(ref _isEnabledFilterButton, value);
        }

        private IErrorService _errorService;
        private INavigationService _navigationService;

        public OverviewFilterViewModel(
            IErrorService errorService,
            INavigationService navigationService)
        {
            _errorService = errorService;
            _navigationService = navigationService;
        }

        public sealed override void InitializeCommands()
        {
            SelectedGoalCommand = new Command(OnSelectedGoalAction);
            SelectedAllGoalsCommand = new Command(OnSelectedAllGoalsAction);
            ApplyFiltersCommand = new Command(OnApplyFiltersAction);
        }

        public void InitProperties()
        {
            var jsonList = Preferences.Get(LocalStorageKeys.AllAccountsInfo, string.Empty);
            var accounts = JsonConvert.DeserializeObject<List<MPAccountOverviewModel>>(jsonList);
            GoalList = new ObservableCollection<OverviewFilterModel>();
            foreach (var item in accounts)
            {
                GoalList.Add(new OverviewFilterModel
                {
                    MilestoneId = item.Milestone.Id,
                    IsSelected = false,
                    GoalName = item.GoalName
                });
            }
            // Height is based on the number of accounts, which matches the number of goals added
            // above.
            GoaListHeight = 170 * accounts.Count;
        }

        private void OnSelectedGoalAction(object item)
        {
            var goal = (OverviewFilterModel)item;

            goal.IsSelected = !goal.IsSelected;
            // Selecting the last unselected goal sets the all-goals flag through its setter, which
            // marks every goal selected, as they already are.
            if (goal.IsSelected && GoalList.Where(x => x.IsSelected).ToList().Count == GoalList.Count)
            {
                IsSelectedAllGoals = true;
            }
            else
            {
                // Updating the field with notification clears the flag without deselecting every
                // goal, as the property setter would.
                SetExistingPropertyWithNotification(ref _isSelectedAllGoals, false, nameof(IsSelectedAllGoals));
            }
            IsEnabledFilterButton = false;
            IsEnabledFilterButton = GoalList.Any(x => x.IsSelected);
        }

        /// <summary>
        /// Takes effect only while the filter button is enabled, meaning at least one goal is
        /// selected; it leaves the flag and the button as they are.
        /// </summary>
        private void OnSelectedAllGoalsAction()
        {
            if (IsEnabledFilterButton)
            {
                foreach (var goal in GoalList)
                {
                    goal.IsSelected = true;
                }
            }
        }

        private void OnApplyFiltersAction()
        {
            // Accounts are read again from preferences, so subscribers receive full account models
            // rather than the filter rows.
            var jsonList = Preferences.Get(LocalStorageKeys.AllAccountsInfo, string.Empty);
            var accounts = JsonConvert.DeserializeObject<List<MPAccountOverviewModel>>(jsonList);

            var filteredAccountsGoalId = new List<OverviewFilterModel>(GoalList.Where(x => x.IsSelected)).ConvertAll(x => x.MilestoneId);
            // Matched by milestone id; selecting ids 4 and 7 returns every account whose milestone
            // id is 4 or 7.
            var filteredAccount = accounts.FindAll(x => filteredAccountsGoalId.Contains(x.Milestone.Id));

            var parameter = new Dictionary<string, object>
            {
                { ParameterKeys.Item, filteredAccount },
                { ParameterKeys.Key, IsSelectedAllGoals } 
            };

            // The message is sent before the pop, so subscribers have the filters before the page
            // closes; the pop itself is not awaited.
            MessagingCenter.Send(this, Keys.APPLYING_FILTERS, parameter);
            _ = _navigationService.PopAsync(true);
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // The query contents are not read; arriving is enough to trigger the rebuild.
            InitProperties();
        }
    }
}
