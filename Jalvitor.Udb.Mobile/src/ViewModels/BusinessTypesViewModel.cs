using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Organization = Jalvitor.Udb.Models.Enrollment.Organization.Organization;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The business types an organization offers (the promo code screen opens it with the merged
    /// organization): the organization handed in and the product types it allows.
    /// </summary>
    public sealed class BusinessTypesViewModel : BaseViewModel
    {
        private readonly INavigationService _navigationService;
        private Organization _organization;

        public BusinessTypesViewModel(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public Organization Organization { get => _organization; set => SetProperty(ref _organization, value); }

        public string PromocodeFlow { get; private set; }

        public ObservableCollection<string> BusinessTypes { get; } = new ObservableCollection<string>();

        public override void Initialize()
        {
            var navigationData = _navigationService.GetNavigationParameters<OrganizationTypesNavigationData>();
            Organization = navigationData?.Organization;
            PromocodeFlow = navigationData?.PromocodeFlow;
            BusinessTypes.Clear();
            foreach (var productType in Organization?.AllowedProductTypes ?? new System.Collections.Generic.List<string>())
                BusinessTypes.Add(productType);
        }
    }

    /// <summary>What the business types screen is opened with: the organization and the flow it came from.</summary>
    public sealed class OrganizationTypesNavigationData
    {
        public Organization Organization { get; set; }
        public string PromocodeFlow { get; set; }
    }
}
