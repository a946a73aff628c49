using System.Runtime.CompilerServices;
using System.Threading.Tasks;


namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
	/// <summary>
	/// Interface for the DeepLink Service, which defines how to handle routing to defined pages.
	/// </summary>
	public interface IJalvitorDeepLinkerHelper
	{
		/// <summary>
		/// T is supplied by the caller; isOffers defaults to false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		Task GoToPageEnum<T>(string path, bool isOffers = false);

		/// <summary>
		/// Whether the link names one of the app's own screens, and opening it.
		/// </summary>
		bool IsInternalLink(string url);
		Task DoAction(string url);

		/// <summary>Whether a deep link opened the screen (none does), and whether the app is in front.</summary>
		bool IsDeepLinkingLogic => false;
		bool ApplicationIsActive => true;
	}
}
