/*
 * Backs the shared enrollment footer with tap commands and display text. InitializeCommands
 * creates six commands. Three of them wait briefly and then open the in-app legal page modally,
 * passing a content path and a view name. The other three hand a web address to the external
 * browser through the essentials service. The command fields stay null until InitializeCommands
 * runs, and Initialize adds no setup of its own.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Extensions;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Xamarin.Essentials;
using Xamarin.Forms;
using static Jalvitor.Udb.Mobile.Core.Constants.AppConstants;

namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment.Shared
{
    public sealed class EnrollmentFooter2ViewModel : BaseViewModel
    {
        #region Private Members
        private readonly IResourceManager _resourceManager;
        private readonly IDialogService _dialogService;
        private readonly IXamarinEssentialsService _xamarinEssentialsService;
        private readonly IApplicationProperties _applicationProperties;
        private string _enrollmentFooterJalvitorIncLabelText;
        #endregion
        #region Commands
        private ICommand _welcomePageCDFooterNote2TapCommand;
        private ICommand _welcomePageCDFooterNote4TapCommand;
        private ICommand _welcomePageCDDisclaimerText2TapCommand;
        private ICommand _sipcTapTapGestureRecognizer;
        private ICommand _finraTapCommand;
        private ICommand _moreInfoTapCommand;

        #endregion

        #region Command Propeties

        /// <summary>
        /// The first four command properties only have setters, so InitializeCommands can assign
        /// them but code cannot read them back through these properties. FinraTapCommand and
        /// MoreInfoTapCommand also expose getters.
        /// </summary>
        public ICommand WelcomePageCDFooterNote2TapCommand { set => _welcomePageCDFooterNote2TapCommand = value; }
        public ICommand WelcomePageCDFooterNote4TapCommand { set => _welcomePageCDFooterNote4TapCommand = value; }
        public ICommand WelcomePageCDDisclaimerText2TapCommand { set => _welcomePageCDDisclaimerText2TapCommand = value; }
        public ICommand SipcTapTapGestureRecognizer { set => _sipcTapTapGestureRecognizer = value; }
        public ICommand FinraTapCommand { get => _finraTapCommand; set => _finraTapCommand = value; }
        public ICommand MoreInfoTapCommand { get => _moreInfoTapCommand; set => _moreInfoTapCommand = value; }

        #endregion
        #region Public Properties
        /// <summary>
        /// Computed from the device's local clock each time it is read, and formatted as a
        /// four-digit year.
        /// </summary>
        public string Year => DateTime.Now.ToString("yyyy");

        public string EnrollmentFooterJalvitorIncLabelText { set => _enrollmentFooterJalvitorIncLabelText = value; }
        #endregion

        #region Constructor
        public EnrollmentFooter2ViewModel(IResourceManager resourceManager,
                                          IDialogService dialogService,
                                          IXamarinEssentialsService xamarinEssentialsService,
                                          IApplicationProperties applicationProperties)
        {
            _resourceManager = resourceManager;
            _dialogService = dialogService;
            _xamarinEssentialsService = xamarinEssentialsService;
            _applicationProperties = applicationProperties;
        }
        #endregion
        /// <summary>
        /// Each command builds its target address inside the lambda, so the address is assembled at
        /// tap time rather than when the command is created.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            WelcomePageCDFooterNote2TapCommand = new Command(async () =>
            {
                var url = $"/misc/legal";
                // Each legal-page command waits before pushing the modal. This one uses the shared
                // AnimationDelay constant, while the disclaimer command waits a fixed 500
                // milliseconds.
                await Task.Delay(AppConstants.AnimationDelay);
                // The query string carries the content path in path and the view identifier in
                // viewName. The final true argument is passed straight to PushModalAsync.
                await NavigationService.PushModalAsync(PageType.EnrollmentLegalMarketingSection, $"?path={url}&viewName=WebViewPrivacyIcons", true);
            });

            WelcomePageCDFooterNote4TapCommand = new Command(async () =>
            {
                var url = $"/api/sitecore/Disclosures/_AffiliateBrokerDealer" +
                    $"?parentAbbr=ECD&itemName=_AffiliateBrokerDealer";
                await Task.Delay(AppConstants.AnimationDelay);
                await NavigationService.PushModalAsync(PageType.EnrollmentLegalMarketingSection, $"?path={url}&viewName=WebViewJalvitorBrokerDealerIcons", true);
            });

            WelcomePageCDDisclaimerText2TapCommand = new Command(async () =>
            {
                var url = $"/api/sitecore/Disclosures/_CDDisclaimer";
                await Task.Delay(500);
                await NavigationService.PushModalAsync(PageType.EnrollmentLegalMarketingSection, $"?path={url}&viewName=WebViewCDDisclaimer", true);
            });

            SipcTapTapGestureRecognizer = new Command(async () =>
            {
                await _xamarinEssentialsService.LaunchBrowserAsync("https://www.sipc.org");
            });

            FinraTapCommand = new Command(async () =>
            {
                await _xamarinEssentialsService.LaunchBrowserAsync("https://www.finra.org");
            });

            MoreInfoTapCommand = new Command(async () =>
            {
                // The base URL is read from application properties on every tap, so a changed
                // setting takes effect without re-running InitializeCommands.
                await _xamarinEssentialsService.LaunchBrowserAsync($"{_applicationProperties.GetApplicationSiteCoreBaseUrl()}/misc/" +
                $"legal?sitecoreParams=meta-informationorg,meta-informationorgfb,meta-informationorgy,meta-informationorgig,meta-informationorgli,meta-informationorggp");
            });


        }

        #region Initalizers
        /// <summary>
        /// Does nothing. All of this view model's setup happens in the constructor and in
        /// InitializeCommands.
        /// </summary>
        public sealed override void Initialize() { }
        #endregion

        #region Methods
        #endregion
    }
}
