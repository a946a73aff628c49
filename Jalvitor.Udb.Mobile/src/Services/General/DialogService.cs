/*
 * Shows every dialog with Xamarin.Forms' built-in alert or action sheet through the private
 * ShowAsync. The public overloads fold their extra content into the title, message or button list,
 * and only those texts reach the screen. Popup navigation is used only to count and dismiss open
 * popups. Each dialog answers with the text of the button pressed.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Rg.Plugins.Popup.Contracts;

namespace Jalvitor.Udb.Mobile.Services.General
{
    /// <summary>
    /// Shows dialogs through popup navigation and page navigation. Both are supplied by the caller.
    /// </summary>
    public sealed class DialogService : IDialogService
	{
		/// <summary>The registered dialog service, for the screens that call it without the container.</summary>
		public static IDialogService Instance => Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<IDialogService>();

		/// <summary>
		/// Its popup stack decides both the count reported and whether dismissing is needed.
		/// </summary>
		private readonly IPopupNavigation _popupNavigation;
		private readonly INavigationService _navigationService;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DialogService
		(
			INavigationService navigationService,
			IPopupNavigation popupNavigation
		)
		{
			_navigationService = navigationService;
			_popupNavigation = popupNavigation;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Init()
		{
		}

		/// <summary>
		/// Pops every open popup at once, and returns an already completed task when the stack is
		/// empty so nothing is popped needlessly.
		/// </summary>
		public Task HideDialogAsync() => _popupNavigation.PopupStack.Count > 0 ? _popupNavigation.PopAllAsync() : Task.CompletedTask;

		public int GetPopupInstanceCount() => _popupNavigation.PopupStack.Count;

		public Task<string> ShowTextDialog(string title, string message, string primaryButton, string secondaryButton,
			string tertiaryButton, int titleMaxLines = 2, int messageMaxLines = 4)
			=> ShowAsync(title, message, primaryButton, secondaryButton, tertiaryButton);

		/// <summary>
		/// A sub-message is added on its own line, for example "Saved" and "Undo" become
		/// "Saved\nUndo"; an empty one leaves the message unchanged.
		/// </summary>
		public Task<string> ShowIconDialog(string title, string message, string subMessage, string primaryButton, string secondaryButton,
			string iconSource = null, int titleMaxLines = 2, int messageMaxLines = 4)
			=> ShowAsync(title, string.IsNullOrEmpty(subMessage) ? message : message + "\n" + subMessage, primaryButton, secondaryButton);

		public Task<string> ShowOkDialog(string title, string message, string primaryButton, int titleMaxLines = 2, int messageMaxLines = 4)
			=> ShowAsync(title, message, primaryButton);

		/// <summary>
		/// The cards are offered as choices beside the buttons; a chosen card is selected and the dialog
		/// answers with the primary button.
		/// </summary>
		public async Task<string> ShowSelectorCardsDialog(string title, string message, ObservableCollection<JalvitorSelectorCardItem> cardOptions,
			ObservableCollection<JalvitorSelectorCardItem> optionsSelected, string primaryButton, string secondaryButton, string tertiaryButton,
			int titleMaxLines = 2, int messageMaxLines = 4)
		{
			// Card titles come first, then the three buttons; with two cards and three non-empty
			// buttons the five entries exceed two, so an action sheet is shown.
			var answer = await ShowAsync(title, message, cardOptions.Select(c => c.Title).Concat(new[] { primaryButton, secondaryButton, tertiaryButton }).ToArray());
			// Cards are matched by title, so a button whose text equals a card title counts as
			// that card, and only the first of equal titles is picked.
			var card = cardOptions.FirstOrDefault(c => c.Title == answer);
			if (card == null)
				return answer;
			// The chosen card is marked and appended to the caller's collection, and the reply is
			// reported as the primary button.
			card.IsSelected = true;
			optionsSelected.Add(card);
			return primaryButton;
		}

		/// <summary>
		/// The message is followed by one "Title: Description" line per option, for example "Pick
		/// one\nSavings: Daily access".
		/// </summary>
		public Task<string> ShowDescriptionCardsDialog(string header, string message, ObservableCollection<IconTitleAndDescriptionModel> options,
			string primaryButton, string secondaryButton, int messageMaxLines = 4)
			=> ShowAsync(header, string.Join("\n", new[] { message }.Concat(options.Select(o => o.Title + ": " + o.Description))), primaryButton, secondaryButton);

		/// <summary>
		/// These overloads differ only in limit parameters, which do not affect the alert, so all
		/// four reduce to ShowAsync with their button texts.
		/// </summary>
		public Task<string> ShowDialogAsync(string title, string message, DialogModalCTACount buttonCount,
			string primaryButton, string secondaryButton, string tertiaryButton)
			=> ShowAsync(title, message, primaryButton, secondaryButton, tertiaryButton);

		public Task<string> ShowDialogAsync(string title, string message, DialogModalCTACount buttonCount,
			string primaryButton, string secondaryButton, string tertiaryButton, int maxLines = 6)
			=> ShowAsync(title, message, primaryButton, secondaryButton, tertiaryButton);

		public Task<string> ShowDialogAsync(string title, string message, DialogModalCTACount buttonCount,
			string primaryButton, string secondaryButton, string tertiaryButton, int maxLines = 6, int maxLinesTitle = 2)
			=> ShowAsync(title, message, primaryButton, secondaryButton, tertiaryButton);

		public Task<string> ShowDialogAsync(string title, string message, DialogModalCTACount buttonCount,
			string primaryButton, int maxLines = 5)
			=> ShowAsync(title, message, primaryButton);

		public Task<string> ShowDialogAsync(string title, string message, ObservableCollection<JalvitorSelectorCardItem> cardOptions,
			ObservableCollection<JalvitorSelectorCardItem> optionsSelected, DialogModalCTACount buttonCount,
			string primaryButton, string secondaryButton, string tertiaryButton)
			=> ShowSelectorCardsDialog(title, message, cardOptions, optionsSelected, primaryButton, secondaryButton, tertiaryButton);

		public Task<string> DisplayAlert(string title, string message, string accept, string cancel = null)
			=> ShowAsync(title, message, accept, cancel);

		/// <summary>
		/// Shows the dialog on the current page with Xamarin.Forms' own alert (one or two buttons) or action
		/// sheet (more), and answers with the text of the button pressed.
		/// </summary>
		private static async Task<string> ShowAsync(string title, string message, params string[] buttons)
		{
			// Empty and null texts are dropped first, so ("OK", null, "") counts as one button and
			// decides the form below.
			buttons = buttons.Where(b => !string.IsNullOrEmpty(b)).ToArray();
			var page = Shell.Current?.CurrentPage ?? Application.Current.MainPage;
			if (buttons.Length == 1)
			{
				await page.DisplayAlert(title, message, buttons[0]);
				return buttons[0];
			}
			if (buttons.Length == 2)
				return await page.DisplayAlert(title, message, buttons[0], buttons[1]) ? buttons[0] : buttons[1];
			// Zero or three or more buttons use an action sheet without cancel or destruction
			// entries; the message is merged into the title, since the sheet shows no separate
			// message.
			return await page.DisplayActionSheet(string.IsNullOrEmpty(message) ? title : title + "\n" + message, null, null, buttons);
		}
	}
}
