using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
	/// <summary>
	/// This service is to initialize ApiServices among others.
	/// </summary>
	public interface IBaseDataService
	{
		/// <summary>
		/// Rebuilds the API clients used by data services.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		void RefreshApiServiceClient();
	}
}
