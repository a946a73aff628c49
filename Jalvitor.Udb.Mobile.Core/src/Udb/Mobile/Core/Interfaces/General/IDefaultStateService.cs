using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Runtime.CompilerServices;


namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
	/// <summary>
	/// Manages the Default state service, used to determine if this is our first time on logging into the app.
	/// Used this logic to determine if we present Logged in or Logged out state to the user.
	/// </summary>
	public interface IDefaultStateService
	{
		/// <summary>
		/// Read-only through this interface.
		/// </summary>
		string UserLogged { get; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		bool DefaultStateHasBeenDisplayed(TabEnum tab);

		/// <summary>
		/// Generic value, so the stored type must match what DefaultStateHasBeenDisplayed reads
		/// back for the same tab.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		void SetPreferences<T>(TabEnum tab, T value);
	}
}
