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
    }
}
