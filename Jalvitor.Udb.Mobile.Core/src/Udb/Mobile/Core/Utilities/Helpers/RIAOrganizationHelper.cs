using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Login.Core.Models;
using Jalvitor.Udb.Login.Core.Models.Organization.Response;
using Calnezo.Olb.Api.Models.ViewModels.Organizations;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
	/// <summary> A riaorganization helper. </summary>
	public sealed class RIAOrganizationHelper : Interfaces.Helpers.IRIAOrganizationHelper
	{
		/// <summary> Manager for resource. </summary>
		private readonly IResourceManager _resourceManager = null;

		/// <summary> The image source helper. </summary>
		private readonly IImageSourceHelper _imageSourceHelper = null;

		/// <summary> The error service. </summary>
		private readonly Interfaces.General.IErrorService _errorService = null;

		/// <summary> Initializes a new instance of the <see cref="RIAOrganizationHelper"/> class. </summary>
		/// <param name="resourceManager">  Manager for resource. </param>
		/// <param name="imageSourceHelper">    The image source helper. </param>
		/// <param name="errorService"> The error service. </param>
		[MethodImpl(MethodImplOptions.NoInlining)]

		public RIAOrganizationHelper(IResourceManager resourceManager, 
			IImageSourceHelper imageSourceHelper,
			Interfaces.General.IErrorService errorService)
		{
			
		}
    
		/// <summary> The advisor firm's brand bar: the firm's name, and the primary colour named by the first of its settings shown in the online app; none for no firm. </summary>
		/// <param name="organization"> The firm. </param>
		public System.Collections.Generic.List<Organization> RiaOrgItems { get; } = new System.Collections.Generic.List<Organization>();

		public System.Threading.Tasks.Task<RIABrandBarModel> GetRIABrandBarModelAsync(Organization organization)
		{
			if (organization == null)
				return System.Threading.Tasks.Task.FromResult<RIABrandBarModel>(null);
			if (!RiaOrgItems.Contains(organization))
				RiaOrgItems.Add(organization);

			var colorName = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(
				System.Linq.Enumerable.Where(organization.Settings ?? new OrganizationSetting[0], setting => setting.DisplayInOnlineAppFlag && !string.IsNullOrEmpty(setting.PrimaryColor)),
				setting => System.Linq.Enumerable.FirstOrDefault(Constants.ColorConstants.Items, name => name.Equals(setting.PrimaryColor, System.StringComparison.OrdinalIgnoreCase))),
				name => name != null);

			var linkBrokerWebsite = System.Linq.Enumerable.FirstOrDefault(organization.Settings ?? new OrganizationSetting[0], setting => setting.Name == Jalvitor.Udb.Mobile.Core.Constants.ViewModelParameterConstant.LinkBrokerWebsite);
			var marketPlace = System.Linq.Enumerable.FirstOrDefault(organization.Settings ?? new OrganizationSetting[0], setting => setting.Name == Jalvitor.Udb.Mobile.Core.Constants.ViewModelParameterConstant.MarketPlace);

			return System.Threading.Tasks.Task.FromResult(new RIABrandBarModel
			{
				AutomationId = nameof(RIABrandBarModel),
				Description = organization.DisplayName ?? organization.Name,
				PrimaryColor = colorName == null ? Color.Default : (Color)typeof(Color).GetField(colorName).GetValue(null),
				LinkBrokerWebsiteText = linkBrokerWebsite?.DisplayName,
				IsLinkBrokerWebsiteEnabled = linkBrokerWebsite?.DisplayInOnlineAppFlag ?? false,
				MarketPlaceText = marketPlace?.DisplayName,
				IsMarketPlaceEnabled = marketPlace?.DisplayInOnlineAppFlag ?? false
			});
		}
    }
}
