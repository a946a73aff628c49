/*
 * Builds the list bound to the help center page and wires its navigation commands. Initialize
 * fills a fresh collection with the buttons returned by ApprovedButtons. Then, when GetRiaClient
 * returns true, it adds the EvoChat vertical items, right after an existing EvoChat row or at the
 * end when there is none. The finished collection is published in one step through
 * HelpcenterItems, so the page sees one property change rather than one per row.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using FullScreenListItem = Jalvitor.Udb.Mobile.Core.Models.Observable.FullScreenListItem;
using Jalvitor.Udb.Mobile.Core.Models.HamburgerMenu;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Views;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class HelpCenterPageViewModel : BaseViewModel
    {
        /// <summary>
        /// Backing field for HelpcenterItems. Initialize builds a local collection of the same name
        /// and assigns it through the property, so this field changes only via the setter.
        /// </summary>
        private ObservableCollection<FullScreenListItem> _helpCenterItems;
        private readonly INavigationService _navigationService;
        private readonly IBrowserURLHelper _browserURLHelper;
        private readonly IErrorService _errorService;
        private readonly IVerticalsHelpers _verticalsHelpers;
        private readonly IPreferencesService _preferencesService;
        private readonly IRIAHelper _RIAHelper;

        public ICommand MessageSupportCommand { get; set; }

        public ICommand AskEvoCommand { get; private set; }

        public ICommand GuidesCommand { get; private set; }

        public ICommand ContactYourAdvisorCommand { get; private set; }

        public ObservableCollection<FullScreenListItem> HelpcenterItems
        {
            get => _helpCenterItems;
            set
            {
                // Reference comparison: assigning the same collection again raises no change
                // notification, so the page is told only when a new list instance is set.
                if (_helpCenterItems == value)
                    return;

                _helpCenterItems = value;
                OnPropertyChanged();
            }
        }

        private readonly Jalvitor.FinancialPortal.Client.Services.ISecurityService _securityService;

        public HelpCenterPageViewModel(
            INavigationService navigationService,
            IBrowserURLHelper browserURLHelper,
            IErrorService errorService,
            INightlyMaintenanceService nightlyMaintenanceService,
            IVerticalsHelpers verticalsHelpers,
            IPreferencesService preferencesService,
            Jalvitor.FinancialPortal.Client.Services.ISecurityService securityService,
            IRIAHelper RIAHelper
            )
        {

            _navigationService = navigationService;
            _browserURLHelper = browserURLHelper;
            _errorService = errorService;
            _verticalsHelpers = verticalsHelpers;
            _preferencesService = preferencesService;
            _RIAHelper = RIAHelper;

            _securityService = securityService;
        }

        public sealed override void InitializeCommands()
        {
            // Each async lambda is passed as a plain action, so Execute returns as soon as
            // navigation starts; the command does not wait for the page to open.
            GuidesCommand = new Xamarin.Forms.Command(async () => await _navigationService.NavigateToAsync<HamburgerMenu.Details.LandingGuidesViewModel>());
            ContactYourAdvisorCommand = new Xamarin.Forms.Command(async () => await _navigationService.NavigateToAsync<HamburgerMenu.Details.HelpCenter.ContactYourAdvisorViewModel>());
            MessageSupportCommand = new Xamarin.Forms.Command(async () => await _navigationService.NavigateToAsync<MessageSupportLandingPageViewModel>());
        }

        /// <summary>
        /// Async void: if ApprovedButtons fails, the list is set without the approved buttons.
        /// </summary>
        public sealed override async void Initialize()
        {
            // Rows are gathered in this local list, which hides the field of the same name, and
            // published only at the end, so the bound list is never changed row by row.
            ObservableCollection<FullScreenListItem> _helpCenterItems = new ObservableCollection<FullScreenListItem>();

            try
            {
                // A null result also ends in the catch, because the foreach below throws on it;
                // the list then goes on empty into the RIA step.
                var messages = await _verticalsHelpers.ApprovedButtons(null);

                foreach (var message in messages)
                    _helpCenterItems.Add(message);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
            }

            if (_RIAHelper.GetRiaClient())
            {
                // Snapshot used only for the lookup. IndexOf on _helpCenterItems gives the same
                // position, because nothing has been inserted yet.
                var oldRiaList = _helpCenterItems.ToList();


                // The match is trimmed and ignores case against the enum member's name, so a title
                // of " EvoChat " or "evochat" both count.
                var askEvo = oldRiaList.FirstOrDefault(x => x.Title.ToLower().Trim() == nameof(Core.Enums.Verticals.EvoChat).ToLower().Trim());
                int evoLocation = -1;

                // The insert point is one past the found row: with the EvoChat row at index 2,
                // evoLocation is 3 and the new items go to 3, 4, 5 in order.
                if (askEvo != null)
                    evoLocation = _helpCenterItems.IndexOf(askEvo) + 1;

                var helpCenter =
                _verticalsHelpers
                .GetVerticals(Core.Enums.Verticals.EvoChat)
                .Select(
                x => new FullScreenListItem()
                {
                    Tag = x.Title,
                    Title = x.Title,
                    Subtitle = x.Subtitle,
                    ItemTag = x.Url,
                    Image = x.Image,
                    LeftIconSource = x.Image,
                    HasLeftIcon = true,
                });

                if(helpCenter.Any())
                    if (evoLocation != -1)
                    {
                        foreach (var helpItem in helpCenter)
                            _helpCenterItems.Insert(evoLocation++, helpItem);
                    }
                    else
                    {
                        foreach (var helpItem in helpCenter)
                            _helpCenterItems.Add(helpItem);
                    }
            }

            // Set after both steps, also when ApprovedButtons failed; the page then receives a
            // list holding only the RIA rows, or no rows.
            HelpcenterItems = _helpCenterItems;
        }

        private void OpenAskEvo()
        {

        }


    }
}
