using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
	/// <summary>
	/// This service allow to access the AppResources
	/// </summary>
	public interface IAppResourcesService
	{
		/// <summary>The text of the key from the app's text store.</summary>
		string GetResourceString(string key) => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[key];

		/// <summary>
		/// A separate interface from IAppResourceService with the same signature shape; register
		/// and resolve them independently.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		T GetAppResource<T>(string key);
		T GetResource<T>(string key) => GetAppResource<T>(key);

		/// <summary>
		/// A saved managed portfolio application's risk survey answers; like the applications' handler's portfolio answers,
		/// no service member or route serves them.
		/// </summary>
		System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.ApplicationPortfolioAnswer>> GetMPApplicationRiskSurveyResponseAsync(System.Guid applicationId)
			=> throw new System.NotSupportedException();
	}
}
