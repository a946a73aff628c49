using Jalvitor.Udb.Mobile.Core.Models.Observable;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
	/// <summary>
	/// Provides badge notifications for the Native Bottom Navigation Tab Bar
	/// </summary>
	public interface IBottomNavigationBadgeNotificationService
	{
		/// <summary>
		/// Badge items stored in a collection.
		/// </summary>
		ObservableCollection<BadgeItemModel> BadgeItemsCollection { get; }

		/// <summary>
		/// Initialises the badge collection exposed above.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		void Init();
	}
}
