using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Organization = Jalvitor.Udb.Models.Enrollment.Organization.Organization;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The promo code screen's frame: the organization service and the distribution lists it asks,
    /// the member and organization it works with (the signed-in member; the organization chosen
    /// in the flow, else none yet), its subtitle, its way back and its online guard.
    /// </summary>
    public sealed partial class AddEditPromoCodeViewModel
    {
        private string _subTitle;

        private IOrganizationService _organizationService => AppContainer.Instance.Resolve<IOrganizationService>();

        private IDistributionListService _distributionListService => AppContainer.Instance.Resolve<IDistributionListService>();

        public string SubTitle { get => _subTitle; set => _ = SetProperty(ref _subTitle, value); }

        private static bool HasSharedData => SharedData.OrganizationDataInstance != null;

        /// <summary>The signed-in member (its UDB user id).</summary>
        private PromoCodeMember CurrentMember => new PromoCodeMember { PrimaryMemberId = int.TryParse(_applicationProperties.UdbUserId, out var id) ? id : 0 };

        /// <summary>The organization chosen in the flow, else none yet (an empty one).</summary>
        private static Organization CurrentOrganization => SharedData.OrganizationDataInstance.ActiveOrganization ?? new Organization();

        private Task OnBackPressed() => OnBackButtonPressed(PageTitle);

        /// <summary>Runs the operation while the device is online (HasInternetConnectionOnces); offline it is not run.</summary>
        private async Task DoOperationWhenOnlineAsync(Func<Task> operation)
        {
            if (HasInternetConnectionOnces())
                await operation();
        }

        /// <summary>The member a promo code is saved for.</summary>
        private sealed class PromoCodeMember
        {
            public int PrimaryMemberId { get; set; }
        }
    }
}
