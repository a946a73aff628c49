using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Login.Core.Models;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
	/// <summary>
	/// The Api Handler for the Login Properties functionality.
	/// </summary>
	public interface ILoginPropertiesApiHandler
	{
		/// <summary>
		/// Deferred form of GetUrlsAsync. Nothing is fetched until the returned Func is invoked.
		/// </summary>
		Func<Task<GetUrlsResponse>> GetUrlsFunction(CancellationToken cancellationToken);

		/// <summary>
		/// Fetches the login URLs immediately. A cancellation token must always be passed.
		/// </summary>
		Task<GetUrlsResponse> GetUrlsAsync(CancellationToken cancellationToken);
	}
}
