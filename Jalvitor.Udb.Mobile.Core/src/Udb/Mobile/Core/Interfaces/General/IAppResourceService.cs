using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
	/// <summary>
	/// App Resources service
	/// </summary>
	public interface IAppResourceService
	{
		/// <summary>
		/// Generic lookup by key; the caller chooses T to match the stored resource type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		T GetResource<T>(string key);
	}
}
