using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.Utilities.Constants;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The account type screen's own steps: the bundle the application keeps on the device, the
    /// paths the user came by, whether a card is chosen, and the moves on in the enrollment's
    /// workflow.
    /// </summary>
    public sealed partial class AccountTypeViewModel
    {
        private string myWorkFlow;
        private bool comingFromMembershipVoterPath;
        private bool comingFromNCUAImport;
        private bool comingFromMembershipBundlePath;

        /// <summary>The application's bundle kept on the device (none kept: not a bundle).</summary>
        private ApplicationBundle ApplicationBundle => _localStorageManager.Get<ApplicationBundle>(nameof(ApplicationBundle)) ?? new ApplicationBundle();

        /// <summary>The bundle passes over the account type step.</summary>
        private bool SkipPage => ApplicationBundle.SkipAccountType;

        private void SkipNavigation() => _ = _navigationService.NavigateAsync(Constant.EnrollmentWorkflowUri);

        private bool IsAnyAccountTypeSelected() => _accountTypeSelected?.Any(item => item != null) == true;

        /// <summary>
        /// Back from the linked institution's sign-in (the query's flow): the enrollment goes on in its
        /// workflow with the query's values.
        /// </summary>
        private void PlfwCustomerLogin(IDictionary<string, string> query)
            => _ = _navigationService.NavigateAsync(Constant.EnrollmentWorkflowUri, query.ToDictionary(pair => pair.Key, pair => (object)pair.Value));

        /// <summary>The vesting type chosen: the workflow's next step (its eligibility step) opens.</summary>
        private Task GoToNavigationAsync(string displayName, string vestingMethod)
            => _navigationService.NavigateAsync(Constant.EnrollmentWorkflowUri, new Dictionary<string, object> { { nameof(displayName), displayName }, { nameof(vestingMethod), vestingMethod } });
    }
}
