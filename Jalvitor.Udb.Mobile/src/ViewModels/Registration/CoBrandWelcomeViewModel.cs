/*
 * Runs the co-brand welcome step of registration: the continue command reads the cached username
 * verification data, sends its organization name and RIA number to set the organization
 * configuration, then fetches the welcome messages. When every message carries data, that data is
 * saved as the latest agreements and the app navigates to the legal documents page for
 * registration. Otherwise it fetches the welcome agreement disclosure and opens the agreement web
 * view with that agreement's fields in the query. An exception inside the try block is shown as a
 * localized enrolment error, and the finally block then clears the busy flag and refreshes the
 * command state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Jalvitor.Udb.Client.Services.IXDEZO;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.IXDEZO.Enums;
using Jalvitor.Udb.Models.Organization;
using Calnezo.Olb.Api.Models.ViewModels.Organizations;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Jalvitor.Udb.Mobile.Core.Models.LegalDocuments;
using Jalvitor.Udb.Mobile.Core.Constants;

namespace Jalvitor.Udb.Mobile.ViewModels.Registration
{
    public sealed class CoBrandWelcomeViewModel : BaseViewModel, IQueryAttributable
    {
        private readonly INavigationService _navigationService;
        private readonly IOrganizationServiceApiHandler _organizationServiceApiHandler;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly ICommandManager _commandManager;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ITextLocalizationService _textLocalization;
        private readonly IResourceManager _resourceManager;
        private readonly IRIAOrganizationHelper _riaOrganizationHelper;
        private readonly IAgreementService _agreementService;
        private readonly IConfigurationApiHandler _configurationApiHandler;

        private ImageSource _imageSource;
        public ICommand ContinueCommand { get; private set; }

        /// <summary>
        /// Bound image for the page; the setter stores the value through SetProperty.
        /// </summary>
        public ImageSource ImageSource
        {
            get => _imageSource;
            set => SetProperty(ref _imageSource, value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CoBrandWelcomeViewModel(
            INavigationService navigationService,
            IOrganizationServiceApiHandler organizationServiceApiHandler,
            ILocalCacheHelper localCacheHelper,
            ICommandManager commandManager,
            ILocalStorageKeyHandler localStorageKeyHandler,
            IResourceManager resourceManager,
            IAgreementService agreementService,
            IConfigurationApiHandler configurationApiHandler,
            IRIAOrganizationHelper riaOrganizationHelper)
        {
            _navigationService = navigationService;
            _organizationServiceApiHandler = organizationServiceApiHandler;
            _localCacheHelper = localCacheHelper;
            _commandManager = commandManager;
            _localStorageKeyHandler = localStorageKeyHandler;
            // The localization service is picked once, from the language key stored when the view
            // model is built, so this instance's error texts stay in that language.
            _textLocalization = TextLocalizationService.Of(_localStorageKeyHandler.GetSelectedLanguageAppKey());
            _resourceManager = resourceManager;
            _agreementService = agreementService;
            _configurationApiHandler = configurationApiHandler;
            _riaOrganizationHelper = riaOrganizationHelper;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void InitializeCommands()
        {
            // The whole continue flow lives in this command's delegate, and the command manager is
            // asked to re-evaluate command state at its start and end.
            ContinueCommand = _commandManager.CreateCommand(async () =>
            {
                _commandManager.RaiseCanExecuteChanged();
                IsBusy = true;
                // The cached entries are matched by their Key, and the values under Organization
                // and OrganizationRIANumber become the request's two fields.
                var usernameVerificationData = _localCacheHelper.Get((int)LocalCachingKeysEnum.UsernameVerificationData);
                var organizationRequest = new OrganizationRequest()
                {
                    OrganizationName = usernameVerificationData.FirstOrDefault(c => c.Key == "Organization").Value,
                    OrganizationRIANumber = usernameVerificationData.FirstOrDefault(c => c.Key == "OrganizationRIANumber").Value
                };
                try
                {
                    Organization configResponse = await _organizationServiceApiHandler.SetOrganizationConfiguration(organizationRequest);
                    // The welcome messages are read only after the configuration call returns, and
                    // if either call throws, control skips to the catch.
                    var response = await _agreementService.ReadWelcomeMessages();
                    if (isValid(response))
                    {
                        // isValid has already ruled out null Data, so the saved list holds one
                        // non-null entry per message, in the same order.
                        await _resourceManager.SetLatestAgreements(response.Select(s => s.Data).ToList());
                        // The pending type is passed as a query value, for example
                        // PendingLegalDocumentType=Registration.
                        await _navigationService.NavigateTo(
                                       $"{nameof(LegalDocumentsViewModel)}?{nameof(Core.Models.LegalDocuments.PendingLegalDocumentType)}={PendingLegalDocumentType.Registration}"
                        );

                    }
                    else
                    {
                        // Fallback path: the welcome disclosure is read with false as its second
                        // argument, and its agreement Id, Tag and Type go into the query
                        // unescaped.
                        var errorResponse = await _agreementService.ReadAgreementDisclosure(AgreementResponseType.Welcome, false);
                        // Only the URL and the e-mail address pass through Uri.EscapeDataString,
                        // so an & or = in them cannot split the query, and a null URL or address
                        // becomes an empty value; IsFromWelcome is always true here.
                        await _navigationService.NavigateTo(
                            $"{nameof(AgreementWebViewModel)}?{nameof(AgreementWebViewModel.AgreementId)}={errorResponse.AgreementData.Id}&{nameof(AgreementWebViewModel.AgreementTag)}={errorResponse.AgreementData.Tag}&{nameof(AgreementWebViewModel.AgreementType)}={errorResponse.AgreementData.Type}&{nameof(AgreementWebViewModel.Data)}={Uri.EscapeDataString(errorResponse.Url?.ToString() ?? string.Empty)}&{nameof(AgreementWebViewModel.IsFromWelcome)}=true&{nameof(AgreementWebViewModel.EmailAddress)}={Uri.EscapeDataString(AppSettings.PersonSettings.EmailAddress ?? string.Empty)}");

                    }
                }
                catch (Exception exception)
                {
                    // The message reads as the localized unable-to-enroll text followed by the
                    // exception message in parentheses.
                    await this.HandleStringErrorAsync($"{_textLocalization.GetLocalization(AppResourceKeyConstants.UnableToEnroll)} ({exception.Message})");
                }
                finally
                {
                    // Runs after success or a caught error, so the page leaves its busy state and
                    // the command's can-execute is checked once more.
                    IsBusy = false;
                    _commandManager.RaiseCanExecuteChanged();
                }

                // A null or empty array is invalid, and a single item with null Data invalidates
                // the whole array; for example, three messages whose second has null Data give
                // false and send the user to the disclosure page.
                bool isValid(ResponseArray<WelcomeScreenSetResponse> response)
                {
                    if (response == null || !response.Any()) return false;

                    foreach (var item in response)
                    {
                        if (item.Data == null) return false;
                    }
                    return true;
                }
            });
        }
    }
}
