using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
	/// <summary>
	/// Defines the Headers used in the entire app.
	/// </summary>
	public interface IDefaultHeaderHelper
	{
		/// <summary>The headers every Elrilia sign-in call carries: the caller's id, the elevation token, the session, the route's hash and the state.</summary>
		System.Threading.Tasks.Task<System.Collections.Generic.IDictionary<string, string>> GetDefaultHeadersAsync(string callerId, string elevateToken, string phpSessionId, string routeHash, string stateParameter)
			=> System.Threading.Tasks.Task.FromResult<System.Collections.Generic.IDictionary<string, string>>(new System.Collections.Generic.Dictionary<string, string>
			{
				{ "CallerId", callerId }, { "ElevateToken", elevateToken }, { "PHPSESSID", phpSessionId }, { "RouteHash", routeHash }, { "State", stateParameter }
			});

		/// <summary>
		/// Despite the Set prefix, this returns the header dictionary.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		IDictionary<string, string> SetDefaultHeaders();

		/// <summary>The app's default headers.</summary>
		IDictionary<string, string> GetDefaultHeaders() => SetDefaultHeaders();
	}
}
