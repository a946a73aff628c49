using System.Runtime.CompilerServices;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Jalvitor.Udb.Mobile.Utilities.Effects;
using Jalvitor.Udb.Mobile.Utilities.Exceptions;
using Rg.Plugins.Popup.Contracts;

namespace Jalvitor.Udb.Mobile.Services.General
{
    /// <summary>
    /// Shows dialogs through popup navigation and page navigation. Both are supplied by the caller.
    /// </summary>
    public sealed class DialogService : IDialogService
	{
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
	}
}
