/*
 * Backing fields for the marital status screen's partial view model, plus the rule that turns its
 * submit button on or off from the picked status and the dependents text.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Jalvitor.Elrilia.Models.Profile;
using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation
{
    public sealed partial class MaritalStatusViewModel
    {
        private bool submitEnabled;
        private string maritalStatusvalue;
        /// <summary>
        /// Kept as text. The submit rule parses it with int.TryParse, so "2" enables submit while
        /// "" or "two" leaves it disabled.
        /// </summary>
        private string dependentsValue;
        private ObservableCollection<ItemPicker<object>> maritalStatusList;
        /// <summary>
        /// An item whose Value is null counts as no pick for the submit rule.
        /// </summary>
        private ItemPicker<object> selectedMaritalStatus;
        private CustomerDetailsResponse clientDetailsResponse;
        private string previousMaritalStatus;
        private ICommand submitCommand;

        /// <summary>
        /// The submit is enabled once a status is picked and the dependents are a number.
        /// </summary>
        private void EnabledOrDisableSubmitButton()
            => SubmitEnabled = selectedMaritalStatus?.Value != null && int.TryParse(dependentsValue, out _);
    }
}
