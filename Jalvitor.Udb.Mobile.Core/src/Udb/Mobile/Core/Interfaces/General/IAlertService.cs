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
		/// <summary>Asks the question with its two answers; the answer is positive when the first is chosen.</summary>
		async Task<ActionSheetResult> ActionSheetPositive(string positive, string negative, string title, string message)
			=> new ActionSheetResult { IsPositive = await DisplayYesNoAlert(title, message, positive, negative) };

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

		/// <summary>An alert of the option's title and message; its try again button runs the option's callback.</summary>
		async Task ShowAlertAsync(Jalvitor.Udb.Mobile.Core.Helpers.AlertOption option)
		{
			if (option.TryAgainCallback == null)
				await DisplayAlert(option.Title, option.Message, Jalvitor.Udb.Mobile.Utilities.Constants.Constant.Ok);
			else if (await DisplayYesNoAlert(option.Title, option.Message, Jalvitor.Udb.Mobile.Utilities.Constants.Constant.TryAgain, Jalvitor.Udb.Mobile.Utilities.Constants.Constant.Cancel))
				option.TryAgainCallback();
		}

		// The enrollment view models' call forms (EnrollmentBaseViewModel), over the dialogs above.
		Task ShowPopup(string title, string message) => ShowPopup(title, message, Jalvitor.Udb.Mobile.Utilities.Constants.Constant.Ok);

		/// <summary>
		/// The error dialog of the alert type: the button the user picked (cancel or the one given).
		/// </summary>
		Task<string> DisplayErrorResultAsync(Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.AlertType alertType, string button = null)
			=> DisplayActionSheet(Jalvitor.Udb.Mobile.ViewModels.EnrollmentExtensions.GetDescription(alertType), Jalvitor.Udb.Mobile.Utilities.Constants.Constant.Cancel, null, button ?? Jalvitor.Udb.Mobile.Utilities.Constants.Constant.TryAgain);

		/// <summary>
		/// The identity-document check's error dialog: true when the user picks the first button.
		/// </summary>
		Task<bool> DisplayErrorResultAsyncMitek(string title, string message, string tryAgain, string primaryButton, string secondaryButton)
			=> DisplayYesNoAlert(title, message, tryAgain ?? primaryButton, secondaryButton);

		/// <summary>
		/// Yes/no dialog of the alert type; runs the action on yes.
		/// </summary>
		async Task ShowYesNoAlertAsync(Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.AlertType alertType, System.Func<Task> onYes)
		{
			if (await DisplayYesNoAlert(Jalvitor.Udb.Mobile.ViewModels.EnrollmentExtensions.GetDescription(alertType), null, Jalvitor.Udb.Mobile.Utilities.Constants.Constant.LabelYes, Jalvitor.Udb.Mobile.Utilities.Constants.Constant.LabelNo))
				await onYes();
		}

		Task ShowYesNoAlertAsync(Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.AlertType alertType, System.Action onYes)
			=> ShowYesNoAlertAsync(alertType, () => { onYes(); return Task.CompletedTask; });

		/// <summary>
		/// Yes/no/cancel dialog of the alert type (titled with the description, listing the names
		/// given); runs the action of the button picked.
		/// </summary>
		async Task ShowYesNoWithCancelAlertAsync(Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.AlertType alertType, System.Func<Task> yesCommand, System.Func<Task> noCommand,
			System.Func<Task> cancelCommand = null, string description = null, System.Collections.Generic.List<string> names = null)
		{
			var title = description ?? Jalvitor.Udb.Mobile.ViewModels.EnrollmentExtensions.GetDescription(alertType);
			if (names?.Count > 0)
				title = $"{title} {string.Join(", ", names)}";
			var choice = await DisplayActionSheet(title, Jalvitor.Udb.Mobile.Utilities.Constants.Constant.Cancel, null,
				Jalvitor.Udb.Mobile.Utilities.Constants.Constant.LabelYes, Jalvitor.Udb.Mobile.Utilities.Constants.Constant.LabelNo);
			var command = choice == Jalvitor.Udb.Mobile.Utilities.Constants.Constant.LabelYes ? yesCommand
				: choice == Jalvitor.Udb.Mobile.Utilities.Constants.Constant.LabelNo ? noCommand : cancelCommand;
			if (command != null)
				await command();
		}

		Task DisplayAlert(string title, string message) => DisplayAlert(title, message, Jalvitor.Udb.Mobile.Utilities.Constants.Constant.Ok);

		Task<bool> ShowMessageBoxAsync(string title, string message)
			=> DisplayYesNoAlert(title, message, Jalvitor.Udb.Mobile.Utilities.Constants.Constant.Ok, Jalvitor.Udb.Mobile.Utilities.Constants.Constant.Cancel);

		Task ShowErrorMessageBoxAsync(string message) => DisplayAlert(null, message);

		// A message, with or without a title, with the OK button (the scheduled transfer's details).
		Task ShowAlertAsync(string message) => DisplayAlert(null, message);
		Task ShowAlertAsync(string title, string message) => DisplayAlert(title, message);
		// A question with its confirm and reject buttons (the icon is not shown): whether it was confirmed.
		Task<bool> ShowAlertAsync(string icon, string title, string message, string confirm, string reject) => DisplayYesNoAlert(title, message, confirm, reject);
		Task HandleApiException(string message) => ShowErrorMessageBoxAsync(message);
		/// <summary>An error message with the OK button.</summary>
		Task Error(string message) => ShowErrorMessageBoxAsync(message);
	}

	public sealed class ActionSheetResult
	{
		public bool IsPositive { get; set; }
	}
}
