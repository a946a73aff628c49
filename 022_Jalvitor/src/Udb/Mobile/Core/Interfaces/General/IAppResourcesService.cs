using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
	/// <summary>
	/// This service allow to access the AppResources
	/// </summary>
	public interface IAppResourcesService
	{
		/// <summary>
		/// A separate interface from IAppResourceService with the same signature shape; register
		/// and resolve them independently.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		T GetAppResource<T>(string key);
	}
}
