/*
 * Drives the direct deposit confirmation screen in one of two modes, chosen by navigation query
 * values. The account-summary mode deserializes the accounts and income details. The online-path
 * mode rewrites an HTML fragment with caller-supplied regexes and splits it into numbered steps
 * for StepList. ApplyQueryAttributes fills the fields that ParseHtml and GetStepsFromHTML read, so
 * the regexes, switch text and URL are stored before parsing starts. The primary command reads
 * _isOnlinePath and _url only when it runs, but whether a secondary command exists depends on
 * _isOnlinePath at the moment InitializeCommands is called.
 */
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.DirectDeposit;
using Jalvitor.Udb.Models.DirectDeposit;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Windows.Input;
using System.Net;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Client.Models;
using Newtonsoft.Json;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.DirectDeposit;

public sealed partial class DirectDepositConfirmationViewModel : BaseViewModel, IQueryAttributable
{
    #region BindableProperties

    private string _animation;
    private string _title;
    private string _subtitle;
    private string _contentTitle;
    private string _primaryButtonText;
    private string _headerAccountText;
    /// <summary>
    /// Text cut out of the HTML wherever it occurs; it must be non-empty, because string.Replace
    /// throws on an empty search value.
    /// </summary>
    private string _switchPDF;
    /// <summary>
    /// HTML source that ParseHtml rewrites in place; the step list is built from a further copy
    /// whose relative links are made absolute.
    /// </summary>
    private string _html;
    /// <summary>
    /// Pattern whose first capture group ParseHtml wraps in an h3 element, so the matched text
    /// becomes a step heading.
    /// </summary>
    private string _regex;
    /// <summary>
    /// Pattern whose first capture group is a relative path, rebuilt as an anchor on the host of
    /// _url.
    /// </summary>
    private string _ahrefRegex;
    /// <summary>
    /// Must be an absolute URI: ParseHtml takes the link host from it and the Android online-path
    /// button opens it.
    /// </summary>
    private string _url;
    private string _domainUrl;
    private string _entryPoint;
    private Uri _uri;
    private bool _isContentTitleVisible;
    private bool _isOnlinePath;
    private bool _urlProvided;
    private bool _isAddressVisible;
    private string _address;
    private string _addressPart2;
    private CreateTargetSwitch _targetSwitch = null!;
    private SwitchDetails _switchDetails;
    private IncomeSourceDetails _incomeSourceDetails;
    private List<DepositAccount> _accountList;
    private List<OnlinePathStepItem> _stepList;
    private readonly INavigationService _navigationService;
    private readonly IErrorService _errorService;
    private readonly IResourceManager _resourceManager;
    private readonly ILoadingService _loadingService;
    private readonly IDirectDepositServiceApiHandler _directDepositServiceApiHandler;
    private readonly IDialogService _dialogService;
    private readonly IBrowserURLHelper _browserURLHelper;
    private readonly IAuditLogHelper _auditLogHelper;
    private readonly IDocumentsHandler _documentsHandler;
    private ICommand _primaryButtonCommand;
    private ICommand _secondaryButtonCommand;
    public bool IsAddressVisible
    {
        set => SetProperty(ref _isAddressVisible, value);
    }

    public string Title
    {
        get => _title;
        set => SetProperty(ref _title, value);
    }

    public string Subtitle
    {
        get => _subtitle;
        set => SetProperty(ref _subtitle, value);
    }
    public string ContentTitle
    {
        get => _contentTitle;
        set => SetProperty(ref _contentTitle, value);
    }
    public bool IsContentTitleVisible
    {
        set => SetProperty(ref _isContentTitleVisible, value);
    }

    public string PrimaryButtonText
    {
        get => _primaryButtonText;
        set => SetProperty(ref _primaryButtonText, value);
    }

    public string Animation
    {
        get => _animation;
        set => SetProperty(ref _animation, value);
    }

    public string HeaderAccountText
    {
        set => SetProperty(ref _headerAccountText, value);
    }
    public bool IsOnlinePath
    {
        set => SetProperty(ref _isOnlinePath, value);
    }
    public bool UrlProvided
    {
        set => SetProperty(ref _urlProvided, value);
    }
    public string Address
    {
        get => _address;
        set => SetProperty(ref _address, value);
    }

    public string AddressPart2
    {
        get => _addressPart2;
        set => SetProperty(ref _addressPart2, value);
    }

    public IncomeSourceDetails IncomeSourceDetails
    {
        get => _incomeSourceDetails;
        set => SetProperty(ref _incomeSourceDetails, value);
    }
    public List<DepositAccount> AccountList
    {
        get => _accountList;
        set => SetProperty(ref _accountList, value);
    }

    public List<OnlinePathStepItem> StepList
    {
        set => SetProperty(ref _stepList, value);
    }

    public ICommand PrimaryButtonCommand
    {
        get => _primaryButtonCommand;
        set => SetProperty(ref _primaryButtonCommand, value);
    }

    public ICommand SecondaryButtonCommand
    {
        get => _secondaryButtonCommand;
        set => SetProperty(ref _secondaryButtonCommand, value);
    }

    #endregion

    public  DirectDepositConfirmationViewModel(INavigationService navigationService,
                                                    IErrorService errorService,
                                                    IResourceManager resourceManager,
                                                    ILoadingService loadingService,
                                                    IDirectDepositServiceApiHandler directDepositServiceApiHandler,
                                                    IDialogService dialogService,
                                                    IBrowserURLHelper browserURLHelper,
                                                    IAuditLogHelper auditLogHelper,
                                                    IDocumentsHandler documentsHandler)
    {
        _navigationService = navigationService;
        _errorService = errorService;
        _resourceManager = resourceManager;
        _loadingService = loadingService;
        _directDepositServiceApiHandler = directDepositServiceApiHandler;
        _dialogService = dialogService;
        _browserURLHelper = browserURLHelper;
        _auditLogHelper = auditLogHelper;
        _documentsHandler = documentsHandler;
    }

    /// <summary>
    /// Builds the button commands; call it after _isOnlinePath is settled, since a false value at
    /// this point leaves SecondaryButtonCommand unset.
    /// </summary>
    public sealed override void InitializeCommands()
    {
        PrimaryButtonCommand = new AsyncCommand(async () => 
        {
            // Only Android on the online path opens the stored URL in the in-app browser and then
            // drops the direct deposit modal routes; every other case calls PopPage twice.
            if (Device.RuntimePlatform == Device.Android && _isOnlinePath)
            {
                await _browserURLHelper.OpenUrlInAppBrowserAsync(_url);
                RemoveAllDirectDepositPages();
            }
            else
            {
                await PopPage();
                await PopPage();
            }});

        // Off the online path no secondary command is created, so SecondaryButtonCommand keeps
        // whatever value it had before, null on first use.
        if (_isOnlinePath)
        {
            SecondaryButtonCommand = new AsyncCommand(PopPage);
        }
    }

    /// <summary>
    /// Reads navigation values. The param key picks a branch: ViewModel fills the account summary
    /// and RegexModel builds the online steps. The document flag is checked separately afterwards,
    /// so one query can do both.
    /// </summary>
    public void ApplyQueryAttributes(IDictionary<string, string> query)
    {
        if (query == null)
        {
            return;
        }

        if (query.ContainsKey(QueryConstants.DirectDepositConfirmation.DirectDepositParam))
        {
            if (query[QueryConstants.DirectDepositConfirmation.DirectDepositParam] == QueryConstants.DirectDepositConfirmation.ViewModel)
            {
                // Each branch reads its keys with the indexer, so a missing key throws
                // KeyNotFoundException rather than being skipped.
                AccountList = JsonConvert.DeserializeObject<List<DepositAccount>>(query[QueryConstants.DirectDepositConfirmation.AccountList]);
                IncomeSourceDetails = JsonConvert.DeserializeObject<IncomeSourceDetails>(query[QueryConstants.DirectDepositConfirmation.IncomeSourceDetails]);
                HeaderAccountText = query[QueryConstants.DirectDepositConfirmation.HeaderText];
                LoadAnimation(query[QueryConstants.DirectDepositConfirmation.Animation]);
            }

            if (query[QueryConstants.DirectDepositConfirmation.DirectDepositParam] == QueryConstants.DirectDepositConfirmation.RegexModel)
            {
                _regex = query[QueryConstants.DirectDepositConfirmation.Regex];
                _ahrefRegex = query[QueryConstants.DirectDepositConfirmation.AhrefRegex];
                _switchPDF = query[QueryConstants.DirectDepositConfirmation.SwitchPDF];
                // Assigned to the field, not the AddressPart2 property, so no change notification
                // is raised here.
                _addressPart2 = query[QueryConstants.DirectDepositConfirmation.AddressPart2];
                Animation = "SwitchKitAnim.json";
                _url = query[QueryConstants.DirectDepositConfirmation.Url];
                // _animation already holds the name set just above through Animation.
                LoadAnimation(_animation);
                // Runs last because it reads _switchPDF, _regex, _ahrefRegex and _url, all
                // assigned in the lines above.
                ParseHtml();
            }
        }

        // Convert.ToBoolean accepts "true" or "false" in any letter case, returns false for null
        // and throws FormatException for any other text.
        if (query.ContainsKey(QueryConstants.DirectDepositConfirmation.DirectDepositDocument) && Convert.ToBoolean(query[QueryConstants.DirectDepositConfirmation.DirectDepositDocument]) == true)
        {
            RemoveAllDirectDepositPages();
        }
    }

    private void LoadAnimation(string animation)
    {
        // Concatenating with a literal never yields null, so the check below sets LottieAnimation
        // to true on every call.
        AnimationSource = "Assets/LottieAnimations/" + animation;
        LottieAnimation = AnimationSource != null ? true : false;

    }

    private void RemoveAllDirectDepositPages()
    {
        // Only the modal layer is searched, and a route is removed only when its original string
        // begins with the direct deposit page path.
        var uris = _navigationService.RoutesInStack.GetRoutesInStackAtAppLayer(AppLayer.Modal);
        foreach (var uri in uris)
        {
            if (uri.OriginalString.StartsWith("/DirectDepositPage"))
                _navigationService.RemoveStackRoutesAsync(new() { AppLayer.Modal }, true, uri);
        }
    }

    private void ParseHtml()
    {
        // Deletes every occurrence of the switch text before the regexes run, so neither pattern
        // can match inside it.
        _html = _html.Replace(_switchPDF, String.Empty);

        // Each match is replaced by an h3 holding its first capture group, which GetStepsFromHTML
        // later treats as a step title.
        _html = Regex.Replace(_html, _regex, "<h3>$1</h3>");

        // GetLeftPart(Authority) keeps scheme, host and port and drops path and query, so links
        // resolve against the site root.
        _domainUrl = new System.Uri(_url).GetLeftPart(UriPartial.Authority);
        // A captured path "help/setup" becomes href set to the domain, a slash, then "help/setup".
        // Only this local copy gets the change; _html keeps the heading rewrite alone.
        string htmlHRefUpdated = Regex.Replace(_html, _ahrefRegex, "<a href=\"" + _domainUrl + "/$1\">");

        GetStepsFromHTML(htmlHRefUpdated);
    }
    /// <summary>
    /// Removes only U+0020 spaces; tabs and line breaks stay.
    /// </summary>
    private void RemoveSpaces()
    {
        _html = _html.Replace(" ", "");
    }

    /// <summary>
    /// Turns the HTML into numbered steps, one per heading. With no heading at all, a single
    /// untitled step holds the whole text.
    /// </summary>
    private void GetStepsFromHTML(string html)
    {
        HtmlDocument htmlDoc = new();
        htmlDoc.LoadHtml(html);

        // SelectNodes returns null rather than an empty collection when nothing matches, hence the
        // null check below.
        var titles = htmlDoc.DocumentNode.SelectNodes("//h1 | //h2 | //h3 | //h4");
        var stepsCounter = 1;

        // Every text node in the document, including those inside headings; headings are located
        // within this list by index.
        var stepDescriptions = htmlDoc.DocumentNode.SelectNodes("//text()");

        List<OnlinePathStepItem> onlinePathItems = new List<OnlinePathStepItem>();
        string stepDescription = string.Empty;
        string stepLink = string.Empty;

        if (titles != null)
        {
            foreach (var title in titles)
            {
                // The description index is that of the first text node after the heading. Newline-only nodes and
                // arrow nodes are skipped. Running past the end gives "/".
                var nextText = title.SelectSingleNode("following::text()");
                // The following axis excludes the heading's own descendants. For "<h3>Log
                // in</h3>\n<p>Open settings</p>" the text nodes are "Log in", "\n" and "Open
                // settings", so the index starts at 1.
                var descriptionItem = nextText != null ? stepDescriptions.IndexOf(nextText) : stepDescriptions.Count;

                // A single blank text node (after removing CRLF and spaces) gives "/" without
                // scanning.
                if (stepDescriptions.Count == 1 && stepDescriptions.FirstOrDefault()?.InnerText.Replace("\r\n", "").Replace(" ", "") == "")
                {
                    stepDescription = "/";
                }
                else
                {
                    // Only text that is exactly "\n" or "\r\n" counts as a newline; whitespace
                    // such as "  \n" stops the scan and becomes the description. In the earlier
                    // example index 1 is skipped and "Open settings" is taken.
                    while (descriptionItem < stepDescriptions.Count && (stepDescriptions[descriptionItem].InnerText == "\n" || stepDescriptions[descriptionItem].InnerText == "\r\n" || stepDescriptions[descriptionItem].InnerText.Trim() == "🡲")) { descriptionItem++; }
                    if (descriptionItem >= stepDescriptions.Count)
                    {
                        stepDescription = "/";
                    }
                    else
                    {
                        stepDescription = stepDescriptions[descriptionItem].InnerText;
                    }
                }

                // The relative XPath .//a returns the first link inside the heading.
                if (title.SelectSingleNode(".//a") != null)
                {
                    try
                    {
                        // Decoding turns entities such as &amp; back into characters. An anchor
                        // without href makes Attributes["href"] null and lands in the catch, so
                        // the link is empty rather than null.
                        stepLink = WebUtility.HtmlDecode(title.SelectSingleNode(".//a").Attributes["href"].Value);
                    }
                    catch (Exception) { stepLink = string.Empty; }
                }
                else
                {
                    // Null means the heading has no link, while empty means a link without a
                    // readable href.
                    stepLink = null;
                }

                // InnerText includes the text of nested elements such as the link.
                var stepTitle = title.InnerText;

                // Both stepDescription and stepLink are reassigned on every pass, so no value
                // carries over from the previous heading.
                onlinePathItems.Add(new OnlinePathStepItem
                {
                    StepDescription = stepDescription,
                    StepUrl = stepLink,
                    Title = stepTitle,
                    StepNo = Convert.ToInt32(stepsCounter)
                });

                stepsCounter++;
            }
        }
        else
        {
            // if no title, show the entire text.
            stepDescription = (htmlDoc.DocumentNode.SelectSingleNode("//body") ?? htmlDoc.DocumentNode).InnerText;

            // Only the first anchor in the whole document supplies the link for the single step.
            if (htmlDoc.DocumentNode.SelectNodes("//a") != null)
            {
                try
                {
                    stepLink = WebUtility.HtmlDecode(htmlDoc.DocumentNode.SelectSingleNode("//a").Attributes["href"].Value);
                }
                catch (Exception) { stepLink = string.Empty; }
            }
            else
            {
                stepLink = null;
            }

            // Without headings there is exactly one step, numbered 1 and with a null title.
            onlinePathItems.Add(new OnlinePathStepItem
            {
                StepDescription = stepDescription,
                StepUrl = stepLink,
                Title = null,
                StepNo = Convert.ToInt32(stepsCounter)
            });
        }

        // UrlProvided is only ever set to true here, never reset to false.
        if (html != string.Empty)
        {
            UrlProvided = true;
        }
        // Assigned once through the setter, so bindings receive the complete list in a single
        // notification.
        StepList = onlinePathItems;
    }
}
