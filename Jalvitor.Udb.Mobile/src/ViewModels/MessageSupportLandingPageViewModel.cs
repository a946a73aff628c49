/*
 * Builds three grouped sections for the message support page (Message Center, Help Center and
 * Legal) and routes a tapped row by its Tag. Initialize shows a spinner and fetches message center
 * entries, account names, the RIA relationship and white labels. It then builds each section's
 * rows on the main thread and merges them into MessageSupportItems through OnPropertyChange. After
 * the first load, that merge edits the existing collection in place. NavigateCommand runs
 * OpenMessageSupportMenuItems, which switches on Tag to notify listeners and open a webview, a
 * deep link, Evo chat or a pushed web view.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.GroupedCollections;
using Jalvitor.Udb.Mobile.Core.Models.HamburgerMenu;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Xamarin.Essentials;
using Xamarin.Forms;
using FullScreenListItem = Jalvitor.Udb.Mobile.Core.Models.Observable.FullScreenListItem;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class MessageSupportLandingPageViewModel : BaseViewModel, ILayoutManagerSupport
    {
        /// <summary>
        /// Sections shown on the page. They are created on the first load and afterwards edited in
        /// place by OnPropertyChange rather than replaced.
        /// </summary>
        private ObservableCollection<MessageCenterCollection> _messageSupportItems;
        private readonly ILoadingService _loadingService;
        private readonly IMessageCenterApiHandler _messageCenterApiHandler;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly IInvestApiHandler _investApiHandler;
        private readonly ILayoutManager _layoutManager;
        private readonly INavigationService _navigationService;
        private readonly IMainThreadService _mainThreadService;
        private readonly IResourceManager _resourceManager;
        private readonly ICacheService _cacheService;
        private readonly ICommandManager _commandManager;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly IRIAHelper _RIAHelper;


        private List<string> _jalvitorAccounts;

        public Command<MessageSupportModel> NavigateCommand { get; private set; }

        public ObservableCollection<MessageCenterCollection> MessageSupportItems
        {
            get => _messageSupportItems;
            set
            {
                if (_messageSupportItems == value)
                    return;

                _messageSupportItems = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Same instance as _layoutManager, exposed to satisfy ILayoutManagerSupport.
        /// </summary>
        public ILayoutManager LayoutManager { get; }

        public MessageSupportLandingPageViewModel(
            IMessageCenterApiHandler messageCenterApiHandler,
            IAccountApiHandler accountApiHandler,
            IInvestApiHandler investApiHandler,
            ILoadingService loadingService,
            ILayoutManager layoutManager,
            INavigationService navigationService,
            IMainThreadService mainThreadService,
            IResourceManager resourceManager,
            ICommandManager commandManager,
            ILocalStorageKeyHandler localStorageKeyHandler,
            IRIAHelper rIAHelper,
            ICacheService cacheService)
        {
            _cacheService = cacheService;
            _localStorageKeyHandler = localStorageKeyHandler;
            _loadingService = loadingService;
            _commandManager = commandManager;
            _messageCenterApiHandler = messageCenterApiHandler;
            _mainThreadService = mainThreadService;
            _navigationService = navigationService;
            _RIAHelper = rIAHelper;
            _layoutManager = layoutManager;
            LayoutManager = layoutManager;
            _resourceManager = resourceManager;


        }


        public sealed override void InitializeCommands()
        {
            // Every row tap goes through this one command, and the row's Tag picks the action.
            // ChangeCanExecute makes bound controls ask again whether the command can run.
            NavigateCommand = _commandManager.Create<MessageSupportModel>(OpenMessageSupportMenuItems);
            NavigateCommand.ChangeCanExecute();
        }

        /// <summary>
        /// Async void, so nothing awaits it. Any exception from the fetches or from building the
        /// rows lands in the catch, which only hides the spinner and leaves the previous sections
        /// on screen.
        /// </summary>
        public sealed override async void Initialize()
        {
            try
            {
                _loadingService.ShowLoadingSpinner();

                // The four fetches run one after another, each waiting for the previous one to
                // finish.
                var messages = await _messageCenterApiHandler.GetMessageCenter();
                var accountsResponse = await _messageCenterApiHandler.GetAccountNames();

                var masterCustomerRelationshipResponse = _RIAHelper.GetMasterCustomerRelationshipResponse();
                var whiteLabels = await _messageCenterApiHandler.GetWhiteLabels();
                // Only the first white label is used. With an empty list it is null, and the
                // Message Center gets no white label row.
                var _mainWhiteLabel = whiteLabels.FirstOrDefault();



                // An account response without a value counts as no accounts, so the message header
                // and account rows are left out.
                List<string> accountNames = accountsResponse.HasValue ? accountsResponse.Value : new List<string>();

                var isRIAClient = _RIAHelper.GetIsRIAClient(masterCustomerRelationshipResponse);
                var hasJalvitorAccounts = accountNames.Any();

                // The titles act as keys. The loop below picks each section's rows by title,
                // ignoring case, and OnPropertyChange matches old and new sections by title.
                // Renaming one here therefore changes which rows it gets and how it is merged.
                List<MessageCenterCollection> collections = new List<MessageCenterCollection>()
                {
                    new MessageCenterCollection()
                    {
                        Title = "Message Center",
                        ShowAccountLabel = true,
                        ShowAccountToggle = true,
                        ShowRefreshButton = true,
                        ShowAccountDisclaimerText = true
                    },
                    new MessageCenterCollection()
                    {
                        Title = "Help Center",
                        ShowAccountLabel = true
                    },
                    new MessageCenterCollection()
                    {
                        Title = "Legal",
                        ShowAccountLabel = false
                    }
                };



                // Rows are built and published on the main thread because the sections are bound
                // to the page.
                await MainThread.InvokeOnMainThreadAsync(async () =>
                {

                    foreach (var item in collections)
                    {
                        var reloadMessageSupportItems = new List<MessageSupportModel>();

                        // Message Center rows come in this order: white label, advisor contact,
                        // message header, one row per account, then active messages. For example,
                        // two accounts and one active message, with no white label and no RIA,
                        // give header, account, account, message.
                        if (string.Equals(item.Title, "Message Center", StringComparison.OrdinalIgnoreCase))
                        {
                            if (_mainWhiteLabel != null && !string.IsNullOrWhiteSpace(_mainWhiteLabel.WhiteLabelCode))
                            {
                                reloadMessageSupportItems.Add(new MessageSupportModel()
                                {
                                    Title = _mainWhiteLabel.WhiteLabelCode,
                                    ShowIcon = true,
                                    Url = "Ignore",
                                    Tag = "WhiteLabelCode"
                                });



                            }
                            if (isRIAClient)
                            {
                                reloadMessageSupportItems.Add(new MessageSupportModel()
                                {
                                    Title = _resourceManager.GetString("REDESIGN_OLB_CONTACT_ADVISOR"),
                                    ShowIcon = true,
                                    Url = "Ignore",
                                    Tag = "RiaContact"
                                });
                            }

                            if (hasJalvitorAccounts)
                            {
                                reloadMessageSupportItems.Add(new MessageSupportModel()
                                {
                                    Title = _resourceManager.GetString("REDESIGN_OLB_MESSAGE_TITLE"),
                                    ShowIcon = true,
                                    Url = $"/active/SecureMessages/SecureMessages.aspx",
                                    Tag = "JalvitorAccount"
                                });

                                // Each account name is escaped into the query string: an account
                                // named "Joint & Co" gives ?account=Joint%20%26%20Co, so spaces
                                // and ampersands cannot split the query.
                                reloadMessageSupportItems.AddRange(
                                    accountNames.Select(x => new MessageSupportModel()
                                    {
                                        Title = x,
                                        Url = $"/active/SecureMessages/SecureMessages.aspx?account={Uri.EscapeDataString(x)}",
                                        Tag = "JalvitorAccount"
                                    }));
                            }

                            if (messages != null && messages.Length > 0)
                            {
                                foreach (var x in messages)
                                {
                                    // Inactive entries are skipped, so a response with only
                                    // inactive messages adds no message rows.
                                    if (!x.Active)
                                    {
                                        continue;
                                    }

                                    reloadMessageSupportItems.Add(new MessageSupportModel()
                                    {
                                        Title = x.Name,
                                        Url = x.Url,
                                        ShowIcon = true,
                                        Tag = "Message"
                                    });
                                }
                            }

                            item.SetMessageSupportItems(reloadMessageSupportItems.ToArray());
                            // Skips the Help Center and Legal checks, since a section matches only
                            // one title.
                            continue;
                        }

                        if (string.Equals(item.Title, "Help Center", StringComparison.OrdinalIgnoreCase))
                        {

                            // For RIA clients the advisor contact row appears in both the Message
                            // Center and the Help Center.
                            if (isRIAClient)
                            {
                                reloadMessageSupportItems.Add(new MessageSupportModel()
                                {
                                    Title = _resourceManager.GetString("REDESIGN_OLB_CONTACT_ADVISOR"),
                                    ShowIcon = true,
                                    Url = "Ignore",
                                    Tag = "RiaContact"
                                });
                            }

                            // Ask Evo and Guides are added for every user. Their Url is never
                            // read, because their Tag alone picks the action.
                            reloadMessageSupportItems.Add(new MessageSupportModel()
                            {
                                Title = "Ask Evo",
                                ShowIcon = true,
                                Url = "Ignore",
                                Tag = "AskEvo"
                            });

                            reloadMessageSupportItems.Add(new MessageSupportModel()
                            {
                                Title = "Guides",
                                ShowIcon = true,
                                Url = "Ignore",
                                Tag = "Guides"
                            });

                            item.SetMessageSupportItems(reloadMessageSupportItems.ToArray());

                            continue;
                        }

                        if (string.Equals(item.Title, "Legal", StringComparison.OrdinalIgnoreCase))
                        {

                            reloadMessageSupportItems.Add(new MessageSupportModel()
                            {
                                Title = "Privacy Policy",
                                ShowIcon = true,
                                Url = "Ignore",
                                Tag = "PrivacyPolicy"
                            });

                            reloadMessageSupportItems.Add(new MessageSupportModel()
                            {
                                Title = "Disclosures",
                                ShowIcon = true,
                                Url = "Ignore",
                                Tag = "Disclosures"
                            });

                            // Legal holds only the two fixed rows, whose Tags lead to the privacy
                            // and disclosures webview cases.
                            item.SetMessageSupportItems(reloadMessageSupportItems.ToArray());
                        }

                        
                    }

                    // Merges the built sections into MessageSupportItems while still on the main
                    // thread.
                    OnPropertyChange(collections);
                    _loadingService.HideLoadingSpinner();
                });
                // Hide is reached again after the main-thread block completes, and the catch hides
                // it too, so the spinner is cleared whether or not building succeeded.
                _loadingService.HideLoadingSpinner();
            }
            catch (Exception)
            {


                _loadingService.HideLoadingSpinner();
            }
        }

        /// <summary>
        /// Async void handler for NavigateCommand. Only the JalvitorAccount and Message cases read
        /// the row's Url; rows built with "Ignore" rely on Tag alone.
        /// </summary>
        private async void OpenMessageSupportMenuItems(MessageSupportModel option)
        {
            var url = option.Url;

            switch (option.Tag)
            {
                // Listeners are told of the navigation with the same RIASupport- key that then
                // opens the webview.
                case "RiaContact":
                    OnNotify(new Jalvitor.Udb.Mobile.Core.ViewModels.NotificationEventArgs<string>($"RIASupport-{_resourceManager.GetString("RIA_CUSTOMER_SUPPORT_HEADER")}",
                        "NAVIGATED", _resourceManager.GetString("RIA_CUSTOMER_SUPPORT_HEADER")));

                    await _navigationService.OpenWebview($"RIASupport-{_resourceManager.GetString("RIA_CUSTOMER_SUPPORT_HEADER")}");
                    break;

                case "AskEvo":
                    await _navigationService.OpenEvoChat();
                    break;

                // Fetches education HTML and pushes it as the web view's model. If the fetch
                // throws, the case ends without navigating.
                case "Guides":
                    
                    var guidesItem = new Jalvitor.Udb.Mobile.Core.Models.Helpers.VerticalItemModel();
                    guidesItem.seeAll = true;

                    string msg;
                    try
                    {
                        msg = await
                            _messageCenterApiHandler.GetEducationHTML();
                    }
                    catch (Exception)
                    {
                        break;
                    }

                    guidesItem.model = msg;
                    await _navigationService.PushTo<Jalvitor.Udb.Mobile.Core.Interfaces.Views.HamburgerMenu.IWebView>(guidesItem);
                    break;
                
                case "WhiteLabelCode":
                    await _navigationService.OpenDeepLink("WhiteLabeling");
                    break;

                case "JalvitorAccount":

                    var accountItem = new Jalvitor.Udb.Mobile.Core.Models.Helpers.VerticalItemModel();
                    accountItem.seeAll = true;

                    // A row whose Title is not exactly "Message Center" adds an AccountNumber
                    // claim set to that Title, so an account row sends its account name. TrimEnd
                    // drops any trailing slash from BaseURL, so joining it to Url's leading slash
                    // yields a single slash.
                    var claims = new List<SingleSignOnClaim>();

                    if (option.Title != "Message Center")
                    {
                        claims.Add(_cacheService.GetSingleSignOnRequestClaim("AccountNumber",option.Title,false,false));
                    }

                    // The entry's relative Url is appended to the back end's address, so the Url must start
                    // with "/".
                    accountItem.model = new
                    {
                        url = Jalvitor.Udb.Mobile.WebServices.DataAccess.APIClient.APIClient.BaseURL.TrimEnd('/') + option.Url,
                        ssoClaims = claims
                    };
                    await _navigationService.PushTo<Jalvitor.Udb.Mobile.Core.Interfaces.Views.HamburgerMenu.IWebView>(accountItem);
                    break;

                case "Disclosures":
                    OnNotify(new Jalvitor.Udb.Mobile.Core.ViewModels.NotificationEventArgs<string>($"Disclosures-{_resourceManager.GetString("LEGAL_DISCLOSURES_TITLE")}",
                        "NAVIGATED", _resourceManager.GetString("LEGAL_DISCLOSURES_TITLE")));
                    await _navigationService.OpenWebview($"Disclosures-{_resourceManager.GetString("LEGAL_DISCLOSURES_TITLE")}");
                    break;

                case "PrivacyPolicy":
                    OnNotify(new Jalvitor.Udb.Mobile.Core.ViewModels.NotificationEventArgs<string>($"Privacy-{_resourceManager.GetString("LEGAL_PRIVACY_POLICY_TITLE")}",
                        "NAVIGATED", _resourceManager.GetString("LEGAL_PRIVACY_POLICY_TITLE")));
                    await _navigationService.OpenWebview($"Privacy-{_resourceManager.GetString("LEGAL_PRIVACY_POLICY_TITLE")}");
                    break;

                // The entry's Url is passed directly as the model, unlike the account rows, which
                // wrap a full URL and claims in an object.
                case "Message":

                    var messageItem = new Jalvitor.Udb.Mobile.Core.Models.Helpers.VerticalItemModel();
                    messageItem.model = url;
                    messageItem.seeAll = true;
                    await _navigationService.PushTo<Jalvitor.Udb.Mobile.Core.Interfaces.Views.HamburgerMenu.IWebView>(messageItem);

                    break;


                // Unknown Tags do nothing.
                default:

                    break;
            }
        }

        /// <summary>
        /// On the first call, builds MessageSupportItems from the new sections and skips any
        /// section whose trimmed, lower-cased title repeats an earlier one. On later calls, it
        /// removes sections that are missing or now empty and drops rows no longer present. It then
        /// appends new sections and new rows. For example, an old Message Center with rows X and Y,
        /// given new rows Y and Z, ends as Y, Z.
        /// </summary>
        private void OnPropertyChange(List<MessageCenterCollection> reloadItems)
        {

            if (MessageSupportItems == null)
            {
                MessageSupportItems = new ObservableCollection<MessageCenterCollection>();

                foreach (var item in reloadItems)
                {
                    if (MessageSupportItems.Any(x => x.Title.ToLower().Trim() == item.Title.ToLower().Trim()))
                        continue;

                    MessageSupportItems.Add(item);
                }
            }
            else
            {
                var oldItems = MessageSupportItems;

                var index = 0;

                // Iterates a copy so that RemoveAt on the live collection does not disturb the
                // loop; index tracks the current section's position in that collection.
                foreach (var item in oldItems.ToList())
                {
                    var existing = reloadItems.FirstOrDefault(x => x.Title.Trim().ToLower() == item.Title.Trim().ToLower())?.GetMessageSupportItems()?.ToList();
                    // The section is removed at the current position and index is not advanced,
                    // because the next section shifts into that slot. With sections A, B, C,
                    // removing B at 1 moves C to 1, where it is handled next.
                    if (existing == null || !existing.Any())
                    {
                        MessageSupportItems.RemoveAt(index);
                        continue;
                    }

                    // Entries missing from the new data are removed by position; the loop steps
                    // back after RemoveAt, so the entry shifted into that place is checked too.
                    for (int x = 0; x < item.GetMessageSupportItems().Count(); x++)
                    {
                        var match = item.GetMessageSupportItems().Skip(x).Take(1).First();
                        // A row is kept only if a new section with the exact same title holds a
                        // row with the exact same title; these comparisons are case-sensitive,
                        // unlike the section lookup above.
                        if (reloadItems.Any(i => i.Title == item.Title && i.GetMessageSupportItems().Any(an => an.Title == match.Title)))
                            continue;

                        item.GetMessageSupportItems().RemoveAt(x);
                        x--;
                    }

                    index = index + 1;
                }

                foreach (var item in reloadItems)
                {
                    // Exact title match. A new section with no equal title is appended at the end.
                    var existing = MessageSupportItems.FirstOrDefault(x => x.Title == item.Title);
                    if (existing == null)
                    {
                        MessageSupportItems.Add(item);
                        continue;
                    }

                    // Rows not already present go after the kept rows, so a row new to an existing
                    // section shows at its end, not where Initialize placed it.
                    foreach (var subItem in item.GetMessageSupportItems())
                    {
                        if (existing.GetMessageSupportItems().Any(x => x.Title == subItem.Title))
                            continue;

                        existing.GetMessageSupportItems().Add(subItem);
                    }
                }
            }
        }
    }
}
