using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
	/// <summary>
	/// Defines the Headers used in the entire app.
	/// </summary>
	public interface IDefaultHeaderHelper
	{
		/// <summary>
		/// Despite the Set prefix, this returns the header dictionary.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		IDictionary<string, string> SetDefaultHeaders();

		/// <summary>The app's default headers.</summary>
		IDictionary<string, string> GetDefaultHeaders() => SetDefaultHeaders();
	}
}
