using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jalvitor.Elrilia.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.Alerts
{
    /// <summary>
    /// The rows of the alerts' filter selector: the accounts filter (its description the number of
    /// accounts ticked in the shared account groups) and the time period filter.
    /// </summary>
    public static class FilterSelectorLoaderLists
    {
        public static List<FiltersSelector> LoadFilterSelectorList()
        {
            var checkedAccounts = AlertActionDropdownFilters.AlertAccountFilter.SelectMany(group => group).Count(row => row.IsChecked);
            return new List<FiltersSelector>
            {
                new FiltersSelector
                {
                    AlertFilterTypeEnum = AlertFilterTypeEnum.Accounts,
                    Title = Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(AlertFilterTypeEnum.Accounts)),
                    TitleAutomationId = nameof(AlertFilterTypeEnum.Accounts),
                    Description = checkedAccounts.ToString(),
                    DescriptionVisibility = checkedAccounts > 0,
                    TotalNumberOfSelectedItems = checkedAccounts,
                    EnabledFilter = true
                },
                new FiltersSelector
                {
                    AlertFilterTypeEnum = AlertFilterTypeEnum.TimePeriod,
                    Title = Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(AlertFilterTypeEnum.TimePeriod)),
                    TitleAutomationId = nameof(AlertFilterTypeEnum.TimePeriod),
                    EnabledFilter = true
                }
            };
        }
    }

    /// <summary>
    /// An amount filter (debit, credit or withdrawal) is answered with its options, not a screen.
    /// </summary>
    public static class AlertFilterSelectorHelper
    {
        public static bool ShowErrorMessageInFilterSelector(AlertFilterTypeEnum filterType) =>
            filterType == AlertFilterTypeEnum.DebitAmount
            || filterType == AlertFilterTypeEnum.CreditAmount
            || filterType == AlertFilterTypeEnum.WithdrawalAmount;
    }

    /// <summary>
    /// The options offered for an alert filter: a title, a description, the option chosen and the options.
    /// </summary>
    public sealed class AlertsOptionsModel
    {
        public AlertsOptionsModel(string title, string description, object selectedOption, List<object> options)
        {
            Title = title;
            Description = description;
            SelectedOption = selectedOption;
            Options = options ?? new List<object>();
        }

        public string Title { get; }

        public string Description { get; }

        public object SelectedOption { get; set; }

        public List<object> Options { get; }
    }

    /// <summary>
    /// The titles of the alerts' screens, valued by their names.
    /// </summary>
    public static class ConstantsAlertModuleComponentsTitles
    {
        public const string SELECT_FILTERS = nameof(SELECT_FILTERS);
    }
}

namespace Jalvitor.Udb.Mobile.ViewModels.Alerts
{
    /// <summary>
    /// Whether a filter screen has set a filter; the selector's See Results follows it.
    /// </summary>
    public static class AlertActionViewModel
    {
        public static bool filtersSectionActivated;
    }
}
