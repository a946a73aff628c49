using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
	/// <summary>
	/// Manages Dialog Popups in a centralized manner.
	/// </summary>
	public partial interface IDialogService
	{
        /// <summary>A toast of the message, through the app's toast service.</summary>
        Task DisplayToastAsync(string message) => Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<IToastService>().ShowToast(message);

        /// <summary>
        /// A decision among several buttons (the title and content above them); the answer names the
        /// button chosen.
        /// </summary>
        async Task<MultiButtonDecision> DisplayMultiButtonDecisionAsync(string title, string content, string[] buttonTitles)
            => new MultiButtonDecision { Title = await Xamarin.Forms.Application.Current.MainPage.DisplayActionSheet(string.Join("\n", title, content), null, null, buttonTitles) };

		/// <summary>
		/// An alert with its title and message and one button (accept, else cancel, else the OK
		/// button); with both, the button tapped is answered.
		/// </summary>
		/// <summary>A tap's start and end: the loading shows while the tap's navigation runs.</summary>
		Task WhenTapStart() => Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<ILoadingService>().ShowLoading();
		Task WhenTapEnds() => Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<ILoadingService>().HideLoading();
		/// <summary>The loader with its message, and its closing.</summary>
		Task ShowLoaderPopUp(string message) { Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<ILoadingService>().OpenLoadingPopup(message); return Task.CompletedTask; }
		Task CloseLoader() { Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<ILoadingService>().CloseLoadingPopUp(); return Task.CompletedTask; }
		Task<string> ShowAlert(string title, string message) => DisplayAlert(title, message, null);
		/// <summary>An alert of the message alone.</summary>
		Task<string> ShowAlert(string message) => ShowAlert(null, message);
		Task<string> ShowAlert(string title, string message, string accept, string cancel) => DisplayAlert(title, message, accept ?? cancel, accept == null ? null : cancel);

	    /// <summary>Whether the device's keyboard is up: the stand-in device shows none.</summary>
	    Task<bool> HasKeyboard() => Task.FromResult(false);

	    /// <summary>Runs a call while the progress shows, and gives its result.</summary>
	    Task<T> ShowProgressModalPopupAsync<T>(System.Func<System.Threading.CancellationToken, Task<T>> call) => call(System.Threading.CancellationToken.None);

	    /// <summary>
	    /// An alert of a message (or of the text key given), with an accept and a cancel button: true
	    /// when the accept button is pressed.
	    /// </summary>
	    async Task<bool> DisplayAlertAsync(string message = null, string resourceId = null, string title = null, string cancel = null, string accept = null)
	    {
	        var pressed = await DisplayAlert(title, message ?? resourceId, accept ?? resourceId, cancel);
	        return pressed != null && pressed == (accept ?? resourceId);
	    }

	    /// <summary>
	    /// A question of its content (an exit dialog's title, message and buttons, as JSON): true when
	    /// its close button is pressed.
	    /// </summary>
	    async Task<bool> DisplayQuuestionAsync(DialogQuestionsKey key, string content)
	    {
	        var question = Newtonsoft.Json.JsonConvert.DeserializeObject<Jalvitor.Udb.Mobile.Core.Models.Messages.ExitDialogContent>(content);
	        return await DisplayAlert(question.Title, question.Message, question.CloseText, question.ContinueText) == question.CloseText;
	    }

	    /// <summary>A question with an accept and a cancel button: true when the accept button is pressed.</summary>
	    async Task<bool> AskForOption(string title, string message, string accept, string cancel)
	    {
	        var pressed = await DisplayAlert(title, message, accept, cancel);
	        return pressed != null && pressed == accept;
	    }

	    /// <summary>An alert of the result's title with its accept button.</summary>
	    Task OpenAlertDialogAsync(Jalvitor.Udb.Mobile.Core.Models.AlertDialogResultModel dialogResult) => DisplayAlert(dialogResult.Title, dialogResult.Message, dialogResult.Accept);

	    /// <summary>The alert that the connection is not available.</summary>
	    Task OpenLocationServiceNotAvailable() => DisplayAlert(null, null, null);

	    /// <summary>Asks the customer to sign in to the service again: true when the credentials were given.</summary>
	    async Task<bool> OpenProvideCredentialsMobileDialogAsync(Jalvitor.Udb.Mobile.Core.Models.AuthorizationModel authorizationModel, bool isHomepage) =>
	        await DisplayAlert(authorizationModel?.ServiceName, null, authorizationModel?.ServiceName) != null;

		/// <summary>
		/// Prepare the service before showing dialogs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		void Init();

		[MethodImpl(MethodImplOptions.NoInlining)]
		Task HideDialogAsync();

		/// <summary>
		/// Count of open popups, usable before showing another one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		int GetPopupInstanceCount();

		/// <summary>
		/// Dialog results are strings; line limits default to 2 for the title and 4 for the
		/// message.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		Task<string> ShowTextDialog(string title, string message, string primaryButton, string secondaryButton,
			string tertiaryButton, int titleMaxLines = 2, int messageMaxLines = 4);

		[MethodImpl(MethodImplOptions.NoInlining)]
		Task<string> ShowIconDialog(string title, string message, string subMessage, string primaryButton, string secondaryButton,
			string iconSource = null, int titleMaxLines = 2, int messageMaxLines = 4);

		[MethodImpl(MethodImplOptions.NoInlining)]
		Task<string> ShowOkDialog(string title, string message, string primaryButton, int titleMaxLines = 2, int messageMaxLines = 4);

		[MethodImpl(MethodImplOptions.NoInlining)]
		Task<string> ShowSelectorCardsDialog(string title, string message, ObservableCollection<JalvitorSelectorCardItem> cardOptions,
			ObservableCollection<JalvitorSelectorCardItem> optionsSelected, string primaryButton, string secondaryButton, string tertiaryButton,
			int titleMaxLines = 2, int messageMaxLines = 4);

		[MethodImpl(MethodImplOptions.NoInlining)]
		Task<string> ShowDescriptionCardsDialog(string header, string message, ObservableCollection<IconTitleAndDescriptionModel> options,
			string primaryButton, string secondaryButton, int messageMaxLines = 4);

		/// <summary>
		/// A six-argument call binds to this overload, not to the next two. C# prefers the overload
		/// that needs no omitted defaults.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		Task<string> ShowDialogAsync(string title, string message, DialogModalCTACount buttonCount,
			string primaryButton, string secondaryButton, string tertiaryButton);

		/// <summary>
		/// Chosen when maxLines is given without maxLinesTitle, for the same reason.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		Task<string> ShowDialogAsync(string title, string message, DialogModalCTACount buttonCount,
			string primaryButton, string secondaryButton, string tertiaryButton, int maxLines = 6);

		/// <summary>
		/// Chosen only when maxLinesTitle is also supplied.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		Task<string> ShowDialogAsync(string title, string message, DialogModalCTACount buttonCount,
			string primaryButton, string secondaryButton, string tertiaryButton, int maxLines = 6, int maxLinesTitle = 2);

		/// <summary>
		/// Single-button form; maxLines defaults to 5 here, not 6.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		Task<string> ShowDialogAsync(string title, string message, DialogModalCTACount buttonCount,
			string primaryButton, int maxLines = 5);

		/// <summary>
		/// Card-selection form with no line-limit parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		Task<string> ShowDialogAsync(string title, string message, ObservableCollection<JalvitorSelectorCardItem> cardOptions,
			ObservableCollection<JalvitorSelectorCardItem> optionsSelected, DialogModalCTACount buttonCount,
			string primaryButton, string secondaryButton, string tertiaryButton);
		/// <summary>
		/// Alert with an accept and, if given, a cancel button; answers with the text of the button pressed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		Task<string> DisplayAlert(string title, string message, string accept, string cancel = null);
		/// <summary>An alert with its title and message, closed by its OK button.</summary>
		Task<string> DisplayAlert(string title, string message) => DisplayAlert(title, message, Jalvitor.Udb.Mobile.Localization.Resources.GeneralContent.OK);
		/// <summary>An information alert with its title and message.</summary>
		Task ShowInfoAsync(string title, string message) => DisplayAlert(title, message, Jalvitor.Udb.Mobile.Localization.Resources.GeneralContent.OK);

		/// <summary>
		/// A question on the dialog page given (the current page when none): its title, text and
		/// one or two buttons; answers the text of the button chosen.
		/// </summary>
		Task<string> DisplayDialogAsync(object dialogPage, DialogModalData data)
			=> DisplayAlert(data.Title, data.Description, data.Button1, data.DialogModalCTACount == Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.DialogModalCTACount.Two ? data.Button2 : null);
		/// <summary>Asks the question: true when the yes button is tapped.</summary>
		async Task<bool> ShowAlertAsync(string question, string yes, string no) => await DisplayAlert(null, question, yes, no) == yes;
		/// <summary>A question with its cancel and accept buttons: the work runs when it is accepted.</summary>
		async Task ShowAlertAsync(string question, string cancel, string accept, System.Func<Task> onAccept)
		{
			if (await DisplayAlert(null, question, accept, cancel) == accept)
				await onAccept();
		}
		Task<bool> Confirmation(string question, string yes, string no) => ShowAlertAsync(question, yes, no);
		/// <summary>An alert with one button; the title and button are entry names of the text store.</summary>
		Task ConfirmAsync(string title, string message, string accept) => DisplayAlert(title, message, accept);
		void Confirm(string title, string message, string accept) => _ = ConfirmAsync(title, message, accept);
		/// <summary>A warning with its cancel and accept buttons: the action runs when it is accepted.</summary>
		Task ShowWarningDialogWithActionAsync(string message, System.Action onAccept, string cancel, string accept)
			=> ShowAlertAsync(message, cancel, accept, () => { onAccept(); return Task.CompletedTask; });
		/// <summary>The bottom sheet of a switcher's view model: its title, subtitle, content and actions, shown over the page.</summary>
		Task ShowBottomSheetAsync(Jalvitor.Udb.Mobile.ViewModels.JalvitorSwitcherModalViewModel viewModel)
			=> Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(new Jalvitor.Udb.Mobile.ViewModels.JalvitorSwitcherModal { BindingContext = viewModel });
		/// <summary>A message with its OK button; the action runs once it is closed.</summary>
		Task ShowAlertAsync(string message) => DisplayAlert(null, message, Jalvitor.Udb.Mobile.Localization.Resources.GeneralContent.OK);
		/// <summary>An alert with its title and message, and the OK button.</summary>
		Task ShowAlertAsync(string title, string message) => DisplayAlert(title, message, Jalvitor.Udb.Mobile.Localization.Resources.GeneralContent.OK);
		/// <summary>An alert of the failure's message.</summary>
		Task ShowAlertAsync(System.Exception error) => ShowAlertAsync(error.Message);
		Task ShowErrorAsync(System.Exception error) => ShowAlertAsync(error);
		Task ShowCriticalErrorAsync(string message) => ShowAlertAsync(message);
		Task AlertAsync(string message) => ShowAlertAsync(message);
		/// <summary>
		/// An alert of the buttons' kind (one to accept, two to cancel) raised for the sender; whether the first was pressed.
		/// </summary>
		async Task<bool> AlertAsync(string title, string message, string accept, string cancel, object sender, Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.AlertButtonTypes buttonTypes, string tag)
			=> await DisplayAlert(title, message, accept, cancel) == accept;
		Task ToastAsyncWithDuration(string message) => ShowToast(message);
		async Task ShowAlertAsync(string message, string ok, System.Func<Task> onClosed)
		{
			await DisplayAlert(null, message, ok);
			await onClosed();
		}
		/// <summary>An action sheet of the buttons: the one tapped.</summary>
		Task<string> ShowActionSheetAsync(string title, params string[] buttons) => DisplayActionSheet(title, null, buttons);
		/// <summary>A toast of the kind: a failure one for Negative.</summary>
		Task ShowToast(string message, Utilities.Enumerations.ToastTypeEnum toastTypeEnum)
			=> toastTypeEnum == Utilities.Enumerations.ToastTypeEnum.Negative
				? Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<IToastService>().ShowErrorToast(message) : ShowToast(message);

		void ShowErrorDialog(string title, string message) => _ = DisplayAlert(title, message, null);
		/// <summary>An error alert with its title, message and the one button's text.</summary>
		Task ShowError(string title, string message, string accept) => DisplayAlert(title, message, accept);
		Task OpenDialog(string title, string message, string accept) => DisplayAlert(title, message, accept);

		/// <summary>The actions as a sheet under the title and message; the one tapped, or null.</summary>
		Task<string> DisplayActionSheet(string title, string message, params string[] buttons)
			=> Xamarin.Forms.Application.Current.MainPage.DisplayActionSheet(string.IsNullOrEmpty(message) ? title : title + "\n" + message, null, null, buttons);
		// An action sheet with its cancel and destruction buttons (the scheduled transfer's manage choices).
		Task<string> DisplayActionSheet(string title, string cancel, string destruction, string[] buttons)
			=> Xamarin.Forms.Application.Current.MainPage.DisplayActionSheet(title, cancel, destruction, buttons);

		/// <summary>The message in the app's toast.</summary>
		/// <summary>A short message at the foot of the screen of the kind (a failure one for Negative).</summary>
		Task ShowSnackbarAsync(string message, Utilities.Enumerations.ToastTypeEnum toastTypeEnum) => ShowToast(message, toastTypeEnum);
		Task ShowToast(string message) => Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<IToastService>().ShowToast(message);
		/// <summary>A toast for the length given (the toast service's, which keeps one toast at a time).</summary>
		Task ShowToastAsync(string message, ToastLength length) => ShowToast(message);
		Task DisplayToast(string message) => ShowToast(message);
		Task ShowToast(string message, AppEnums.ToastPosition position) => ShowToast(message);
		/// <summary>A dialog with a title, a message and one button.</summary>
		Task ShowSimpleDialogAsync(string title, string message, string okText) => Xamarin.Forms.Application.Current.MainPage.DisplayAlert(title, message, okText);
		void ShowLongToast(string message, Xamarin.Forms.Color color) => _ = ShowToast(message);

		/// <summary>The list's items by title as a sheet under its title; the item tapped, or null.</summary>
		async Task<FullScreenListItem> ShowFullScreenListAsync(FullScreenList list)
		{
			var titles = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(list.Items, item => item.Title));
			var answer = await DisplayActionSheet(list.Title, null, titles);
			list.RemoveUnusedStuff?.Invoke();
			return System.Linq.Enumerable.FirstOrDefault(list.Items, item => item.Title == answer);
		}

		/// <summary>An error no screen expected: the app's error alert.</summary>
		void OnUnexpectedError(System.Exception exception) => Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<IErrorService>().HandleError(exception);
		/// <summary>The general error for an exception, through the error service.</summary>
		void ShowGeneralError(System.Exception exception) => OnUnexpectedError(exception);

		/// <summary>The app's loading while a call runs, and its end.</summary>
		Task DisplayProgress() => Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<ILoadingService>().ShowLoading();
		Task HideProgressWithTimerSupport() => Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<ILoadingService>().HideLoading();
		/// <summary>The loading dialog a screen shows while its call runs, and its end: the app's loading.</summary>
		Task ShowDialogLoadingAsync() => DisplayProgress();
		Task HideDialogLoadingAsync() => HideProgressWithTimerSupport();
		/// <summary>The app's loading with its text (the loading shows no text), and its end.</summary>
		void ShowLoading(string text) => _ = Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<ILoadingService>().ShowLoading(text);
		void HideLoading() => _ = HideProgressWithTimerSupport();
		/// <summary>An alert of a title and message with one button (the app's OK by default); gives the button pressed.</summary>
		async Task<Jalvitor.Udb.Mobile.Core.Models.DTOs.DialogModalPopupResult> AlertInfoAsync(string title, string message, string accept = null)
		{
			accept ??= Jalvitor.Udb.Mobile.Localization.Resources.GeneralContent.OK;
			await DisplayAlert(title, message, accept);
			return new Jalvitor.Udb.Mobile.Core.Models.DTOs.DialogModalPopupResult { Button = accept };
		}
		Task<Jalvitor.Udb.Mobile.Core.Models.DTOs.DialogModalPopupResult> AlertModalExtendedInfoAsync(string title, string message, string accept) => AlertInfoAsync(title, message, accept);
		/// <summary>An alert of the message; the action runs once it is closed.</summary>
		async void Alert(string message, System.Action onOkayed)
		{
			await ShowAlertAsync(message);
			onOkayed?.Invoke();
		}
		/// <summary>
		/// The action-sheet call form of ShowDialogAsync: the same dialog with up to three actions.
		/// </summary>
		Task<string> ShowActionSheetAsync(string title, string message, DialogModalCTACount actionsEnum,
			string primaryAction, string secondaryAction = null, string tertiaryAction = null)
			=> ShowDialogAsync(title, message, actionsEnum, primaryAction, secondaryAction, tertiaryAction);

		/// <summary>
		/// Shows the notice as an icon dialog; a tap on its action runs the notice's LeftClick.
		/// </summary>
		async Task DialogModal(Jalvitor.Udb.Mobile.Core.Models.Observable.DialogModal modal)
		{
			var answer = await ShowIconDialog(modal.Title, modal.Description, null, modal.LeftAction, null, modal.Icon);
			if (answer == modal.LeftAction)
				modal.LeftClick?.Invoke(answer);
		}

		/// <summary>
		/// Closes every open dialog (HideDialogAsync).
		/// </summary>
		Task CloseAll() => HideDialogAsync();

		/// <summary>
		/// A two-button message: IsTrue when the first button was pressed.
		/// </summary>
		async Task<MessageBoxResult> ShowMessageBoxAsync(string title, string message, string accept, string cancel)
			=> new MessageBoxResult { IsTrue = await DisplayAlert(title, message, accept, cancel) == accept };

		/// <summary>
		/// A notice (a text key) with its one button, as the no-connection notice shows.
		/// </summary>
		Task ShowNoInternetDisclaimer(string message, string title, string accept) => DisplayAlert(title, message, accept);

		/// <summary>
		/// The message centre's dialog for a support option: the message centre's screens stay out of
		/// the build, so there is none to show.
		/// </summary>
		Task ShowMessageCenterDialog(Jalvitor.Udb.Mobile.Core.Models.HamburgerMenu.MessageSupportModel model, object viewModel)
			=> throw new System.NotSupportedException("MessageCenterDialog");

		/// <summary>
		/// An alert with an accept and a cancel button; the pressed button's text.
		/// </summary>
		Task<string> DisplayAlertButtonAsync(string title, string message, string accept, string cancel) => DisplayAlert(title, message, accept, cancel);

		/// <summary>
		/// Asks a yes-or-no question; true for yes.
		/// </summary>
		async Task<bool> YesNoDialogAsync(string title, string message, string yes, string no) => await DisplayAlert(title, message, yes, no) == yes;

		/// <summary>
		/// An alert whose buttons are the calls to action given (their titles); the title of the one
		/// tapped is answered (null when dismissed), after finish has run.
		/// </summary>
		async Task<string> ShowAlert(string title, string message, System.Action finish = null, System.Collections.Generic.List<Jalvitor.Elrilia.Mobile.Core.Models.CTAItemModel> ctaList = null)
		{
			var titles = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(ctaList ?? new System.Collections.Generic.List<Jalvitor.Elrilia.Mobile.Core.Models.CTAItemModel>(), cta => cta.Title));
			var answer = titles.Length == 0 ? await ShowAlert(title, message) : await DisplayActionSheet(title, message, titles);
			finish?.Invoke();
			return answer;
		}

		/// <summary>
		/// An alert of calls to action: the one tapped goes to actionLink when it carries a link, else to action.
		/// </summary>
		async Task<string> ShowAlert(string title, string message, System.Collections.Generic.List<Jalvitor.Elrilia.Mobile.Core.Models.CTAItemModel> ctaList, Jalvitor.Udb.Mobile.Core.Models.BackgroundType background,
			System.Action<Jalvitor.Elrilia.Mobile.Core.Models.CTAItemModel> action, System.Action<Jalvitor.Elrilia.Mobile.Core.Models.CTAItemModel> actionLink)
		{
			var answer = await ShowAlert(title, message, ctaList: ctaList);
			var cta = System.Linq.Enumerable.FirstOrDefault(ctaList, c => c.Title == answer);
			if (!string.IsNullOrEmpty(cta?.DeepLink))
				actionLink?.Invoke(cta);
			else
				action?.Invoke(cta);
			return answer;
		}

		/// <summary>A dialog with its title, message and one button.</summary>
		Task<string> ShowDialog(string title, string message, string button) => DisplayAlert(title, message, button);
	
        /// <summary>Tells the user: an alert of the title and the message (or the error's message).</summary>
        Task Notify(string title, string message) => ShowAlert(title, message);
        Task Notify(string title, System.Exception exception) => ShowAlert(title, exception?.Message);

        /// <summary>The loading indicator with its text, and its close.</summary>
        void ShowLoadingDialog(string loadingText = null) => ShowLoading(loadingText);
        void CloseLoadingDialog() => HideLoading();

        /// <summary>The alert service the dialogs ask their questions through.</summary>
        IAlertService AlertService => Utilities.Helpers.AppContainer.Instance.Resolve<IAlertService>();
    }

    /// <summary>The button chosen in a multi-button decision.</summary>
    public sealed class MultiButtonDecision
    {
        public string Title { get; set; }
    }
}
