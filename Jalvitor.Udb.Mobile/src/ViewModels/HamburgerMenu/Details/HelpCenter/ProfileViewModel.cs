/*
 * Drives a help-center profile page that shows one of three things: an investor name, an advisor's
 * name, logo and contact button, or the affiliated bank's details fetched from the server.
 * Navigation query attributes choose the branch in ApplyQueryAttributes, which fills the bound
 * properties and the private _email and _phone fields. The commands built in InitializeCommands
 * read those fields when tapped, so calling and emailing reach the contact set by the latest
 * query. Logos are buffered into bytes by LogoSourceAsync before becoming an image source.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.GroupedCollections;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.Common;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Udb.Client;
using IXDEZO = Jalvitor.Udb.Models.IXDEZO;

namespace Jalvitor.Udb.Mobile.ViewModels.HamburgerMenu.Details.HelpCenter
{
    /// <summary>
    /// Implementing IQueryAttributable lets Shell navigation hand its query parameters to
    /// ApplyQueryAttributes.
    /// </summary>
    public sealed class ProfileViewModel : BaseViewModel, IQueryAttributable
    {
        #region private fields

        private bool _showName;
        private ObservableCollection<MessageCenterCollection> _accountSupportItems;
        private string _advisorName;
        private string _name;
        private bool _showButtons;
        private string _labelButton;
        private string _buttonIcon;
        private bool _showMiddleButton;
        private string _accountNumber;
        /// <summary>
        /// _email and _phone have no public property; they are set only in ApplyQueryAttributes and
        /// read by SendEmailCommand and SendPhoneCallCommand.
        /// </summary>
        private string _email;
        private string _phone;
        private ImageSource _iconSource;
        private readonly ILoadingService _loadingService;
        private readonly IImageSourceHelper _imageSourceHelper;
        private readonly INavigationService _navigationService;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IContactsServiceApiHandler _contactsServiceApiHandler;
        private readonly IPhoneDialerService _phoneDialerService;
        private readonly IDialogService _dialogService;
        private readonly IResourceManager _resourceManager;
        private readonly IErrorService _errorService;
        #endregion

        /// <summary>
        /// Each setter raises OnPropertyChanged even when the value is unchanged, so bound views
        /// refresh on every assignment.
        /// </summary>
        public ImageSource IconSource { get => _iconSource; set { _iconSource = value; OnPropertyChanged(nameof(IconSource)); } }
        public string ButtonIcon { get => _buttonIcon; set { _buttonIcon = value; OnPropertyChanged(nameof(ButtonIcon)); } }
        public bool ShowName { get => _showName; set { _showName = value; OnPropertyChanged(nameof(ShowName)); } }
        public bool ShowButtons { get => _showButtons; set { _showButtons = value; OnPropertyChanged(nameof(ShowButtons)); } }
        public bool ShowMiddleButton { get => _showMiddleButton; set { _showMiddleButton = value; OnPropertyChanged(nameof(ShowMiddleButton)); } }
        public string AdvisorName { get => _advisorName; set { _advisorName = value; OnPropertyChanged(nameof(AdvisorName)); } }
        public string Name { get => _name; set { _name = value; OnPropertyChanged(nameof(Name)); } }
        public string LabelButton { get => _labelButton; set { _labelButton = value; OnPropertyChanged(nameof(LabelButton)); } }
        /// <summary>
        /// The command properties raise no change notification, so a binding that reads them before
        /// InitializeCommands runs will not see the later assignment.
        /// </summary>
        public ICommand ButtonCommand { get; set; }
        public ICommand SendPhoneCallCommand { get; set; }
        public ICommand SendEmailCommand { get; set; }
        public ObservableCollection<MessageCenterCollection> AccountSupportItems { get => _accountSupportItems; set { _accountSupportItems = value; OnPropertyChanged(nameof(AccountSupportItems)); } }
        /// <summary>
        /// Only stores the injected services; commands and the account collection are created in
        /// InitializeCommands.
        /// </summary>
        public ProfileViewModel
        (ILoadingService loadingService,
        ILayoutManagerDetails layoutManagerDetails,
        IContactsServiceApiHandler contactsServiceApiHandler,
        IPhoneDialerService phoneDialerService,
        IDialogService dialogService,
        IResourceManager resourceManager,
        IImageSourceHelper imageSourceHelper,
        IErrorService errorService)
        {
            _loadingService = loadingService;
            _layoutManagerDetails = layoutManagerDetails;
            _contactsServiceApiHandler = contactsServiceApiHandler;
            _phoneDialerService = phoneDialerService;
            _dialogService = dialogService;
            _resourceManager = resourceManager;
            _imageSourceHelper = imageSourceHelper;
            _errorService = errorService;
        }


        public override void InitializeCommands()
        {
            ButtonCommand = new Command(
            () =>
            {
                // The returned task is not awaited, so the command returns at once and the toolbar
                // switch runs on the main thread afterward.
                Device.InvokeOnMainThreadAsync(async () =>
                {
                    await _layoutManagerDetails.HandleToolbarSelection("ContactUsInside");
                });
            });

            SendPhoneCallCommand = new Command(
            () =>
            {
                Device.InvokeOnMainThreadAsync(() =>
                {
                    // Interpolating _phone turns a null number into an empty string before it
                    // reaches the dialer.
                    _phoneDialerService.SendPhoneCall($"{_phone}");
                });
            });

            SendEmailCommand = new Command(
                () =>
                {
                    Device.InvokeOnMainThreadAsync(async () =>
                    {
                        // Each lookup writes into the variable being declared; when it fails the
                        // label becomes an empty string, so that body line holds only the raw
                        // device value.
                        string model = $"{(_resourceManager.TryGetResourceValue("BankingHelpCenter_ContactUs_ModelsEmail", out model) ? model : string.Empty)}";
                        string serial_No = $"{(_resourceManager.TryGetResourceValue("BankingHelpCenter_ContactUs_SerialNo", out serial_No) ? serial_No : string.Empty)}";
                        string app_Version = $"{(_resourceManager.TryGetResourceValue("BankingHelpCenter_ContactUs_AppVersion", out app_Version) ? app_Version : string.Empty)}";
                        string mobileOs = $"{(_resourceManager.TryGetResourceValue("BankingHelpCenter_ContactUs_MobileOs", out mobileOs) ? mobileOs : string.Empty)}";

                        // Builds four lines separated by CRLF, each a localized label followed by
                        // a device value; the last joins the platform and the OS version with a
                        // space.
                        string emailBody = string
                                                 .Concat(model, DeviceInfo.Model, "\r\n",
                                                        serial_No, DeviceInfo.Name, "\r\n",
                                                        app_Version, VersionTracking.CurrentBuild, "\r\n",
                                                        mobileOs, $"{DeviceInfo.Platform} {DeviceInfo.Version}");

                        // The single recipient is whatever _email holds at tap time; if no query
                        // has set it, the list holds one null entry.
                        string[] recipients = new[] { _email };
                        // The log archive named by ResourceConstants.LOGS_ZIP is attached
                        // alongside the device-details body.
                        EmailMessage dataHelpCenter = new EmailMessage
                        {
                            To = new List<string>(recipients),
                            Body = emailBody,
                            Attachments = new List<EmailAttachment>
                        {
                            new EmailAttachment(ResourceConstants.LOGS_ZIP)
                        }
                        };

                        await _layoutManagerDetails.HandleEmailSupport(dataHelpCenter, false);
                    });
                });

            // A new empty collection replaces any earlier one each time the commands are
            // initialized.
            AccountSupportItems = new ObservableCollection<MessageCenterCollection>();
        }

        /// <summary>
        /// Picks the display by priority: a non-empty InvestorTitle wins, otherwise a non-empty
        /// AdvisorTitle, otherwise the server lookup. For example, InvestorTitle "" with
        /// AdvisorTitle "X" takes the advisor branch.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query == null) return;
            // The indexer is used directly, so all five keys must be present; only the two titles
            // are normalized from null to empty, while logo, email and phone pass through as
            // given.
            var Advisor = query["AdvisorTitle"] == null ? "" : query["AdvisorTitle"];
            var Inversor = query["InvestorTitle"] == null ? "" : query["InvestorTitle"];
            var logo = query["AdvisorLogo"];
            var Email = query["Email"];
            var Phone = query["Phone"];
            if (!String.IsNullOrEmpty(Inversor))
            {
                Name = Inversor;
                // The investor view hides the contact buttons and leaves _email and _phone as they
                // were.
                ShowName = true;
                ShowButtons = false;
            }
            else
            {
                if (!String.IsNullOrEmpty(Advisor))
                {
                    AdvisorName = Advisor;
                    ShowButtons = true;
                    ShowMiddleButton = true;
                    // The button label falls back to an empty string when the resource is missing.
                    LabelButton = _resourceManager.TryGetResourceValue(ResourceConstants.BankingProfileView_ProfileContactUS, out string dd) ? dd : string.Empty;
                    ButtonIcon = "ic_contact.png";
                    _email = Email;
                    _phone = Phone;
                    // Both awaits finish before IconSource is assigned, so the view gets the logo
                    // only after its bytes are buffered.
                    IconSource = await LogoSourceAsync(await _imageSourceHelper.BankLogo(logo));
                }
                else
                {
                    // The client comes from the app-wide service provider rather than the
                    // constructor; GetService returns null when no BankingClient is registered.
                    var client = App.Services.GetService<BankingClient>();
                    IXDEZO.GetAllManagedAccountsRepresentativesRequest request = new IXDEZO.GetAllManagedAccountsRepresentativesRequest();
                    var response = await _loadingService.LoadingAsync(async () => await client.GetAccounts(request), true);
                    // A null response or null ManagedAccounts both lead to the generic error
                    // message, leaving the earlier display unchanged.
                    if (response is not null && response.ManagedAccounts is not null)
                    {
                        FillAccountList(response.ManagedAccounts);
                        // Each affiliated-bank lookup is given a default taken from resources,
                        // with a hard-coded fallback when that resource is missing too; for
                        // example, the name default becomes "Bank" when DefaultCompanyName is
                        // absent.
                        AdvisorName = response.ManagedAccounts.GetAffiliatedBankName(_resourceManager.TryGetResourceValue(ResourceConstants.DefaultCompanyName, out string defaultbankNameValue) ? defaultbankNameValue : "Bank");
                        ShowButtons = true;
                        ShowMiddleButton = true;
                        LabelButton = _resourceManager.TryGetResourceValue(ResourceConstants.BankingHelpCenterProfileView_CallUs, out string dd) ? dd : string.Empty;
                        // Unlike the advisor branch, which uses a contact icon, this branch labels
                        // the button and sets its icon for calling.
                        ButtonIcon = "ic_call.png";
                        _email = response.ManagedAccounts.GetAffiliatedBankEmail(_resourceManager.TryGetResourceValue(ResourceConstants.DefaultCompanyEmail, out string defaultbankEmailValue) ? defaultbankEmailValue : "CustomerService@bank.example");
                        _phone = response.ManagedAccounts.GetNonEmptyPhoneNumberOrAffiliatedBankPhone(_resourceManager.TryGetResourceValue(ResourceConstants.UdbMobileApi_CC_PhoneNumber, out string defaultPhoneNumberValue) ? defaultPhoneNumberValue : "0800-555-0100");
                        IconSource = await LogoSourceAsync(await _imageSourceHelper.BankLogo(response.ManagedAccounts.GetAffiliatedBankLogo()));
                    }
                    else
                    {
                        _errorService.ShowErrorMessage();
                    }
                }
            }
        }

        /// <summary>
        /// The logo is read once; the factory opens a new stream over its bytes each time the image
        /// loads, rather than handing back a stream already read or fetching the logo again.
        /// </summary>
        private static async System.Threading.Tasks.Task<ImageSource> LogoSourceAsync(Stream logo)
        {
            // logoBytes stays null for a null stream, and the factory then returns null instead of
            // a stream.
            byte[] logoBytes = null;
            if (logo != null)
            {
                using var buffer = new MemoryStream();
                // CopyToAsync reads from the stream's current position to its end; the caller's
                // stream is not disposed here.
                await logo.CopyToAsync(buffer);
                logoBytes = buffer.ToArray();
            }
            // Wrapping the same array in a new MemoryStream on each call means a consumer that
            // reads its stream to the end or disposes it does not affect the next load.
            return ImageSource.FromStream(() => logoBytes == null ? null : new MemoryStream(logoBytes));
        }

        private void FillAccountList(IEnumerable<ManagedAccounts> managedAccounts)
        {
        }
    }
}
