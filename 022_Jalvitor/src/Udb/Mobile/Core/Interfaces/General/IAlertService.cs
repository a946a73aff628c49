using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
	/// <summary>
	/// Send alerts and messages to the user.
	/// </summary>
	public interface IAlertService
	{
		/// <summary>
		/// One-button alert; the cancel text is the only button.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		Task DisplayAlert(string title, string message, string cancel);

		/// <summary>
		/// Two-button overload; the result is not returned, unlike DisplayYesNoAlert.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		Task DisplayAlert(string title, string message, string accept, string cancel);

		[MethodImpl(MethodImplOptions.NoInlining)]
		Task<bool> DisplayYesNoAlert(string title, string message, string yes, string no);

		/// <summary>
		/// buttons is params, so callers may pass none; the returned string is the chosen button
		/// text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		Task<string> DisplayActionSheet(string title, string cancel, string destruction, params string[] buttons);

		/// <summary>
		/// Returns a plain Task, so the entered text is not handed back through this contract.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		Task DisplayPromptAsync(string title, string message, string accept, string cancel, string placeholder, int maxLength, Keyboard keyboard, string initialValue);
		/// <summary>
		/// The one-button alert, or the two-button one when a second button is given.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		Task ShowPopup(string title, string message, string primaryButton, string secondaryButton = null);
	}
}
