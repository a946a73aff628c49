/*
 * Unenrolls the user from credit score through a single bindable command. When run, the command
 * shows a progress indicator, fetches a token, sends the unenroll request, clears the shared
 * enroll flag, navigates up two levels and then posts a not-enrolled event to the interaction
 * studio handler. The progress indicator is hidden and the success toast shown only after every
 * one of those steps has completed. Dependencies arrive through the constructor and are held
 * read-only, and the command is built once there.
 */
using System;
using System.Windows.Input;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Models.Profile;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;
using Logger = Jalvitor.Udb.Mobile.Core.Helpers.Logger;
using UdbUser = Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response.UdbUser;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public sealed class CreditScoreUnenrollViewModel : UberTileBaseViewModel, ILayoutManagerSupport
    {
        private readonly IDialogService _dialogService;
        private readonly INavigationService _navigationService;
        private readonly ICreditScoreApiHandler _creditScoreApiHandler;
        private readonly IHistoricServiceApiHandler _historicServiceApiHandler;
        private readonly IInteractionStudioApiHandler _interactionStudioApiHandler;
        private readonly IPreferencesService _preferencesService;
        private ICommand _unenrollCommand;

        public ILayoutManager LayoutManager { get; }

        public ICommand UnenrollCommand
        {
            get => _unenrollCommand;
            set => SetProperty(ref _unenrollCommand, value);
        }

        public CreditScoreUnenrollViewModel(IDialogService dialogService,
                                           INavigationService navigationService,
                                           ICreditScoreApiHandler creditScoreApiHandler,
                                           IHistoricServiceApiHandler historicServiceApiHandler,
                                           IInteractionStudioApiHandler interactionStudioApiHandler,
                                           IPreferencesService preferencesService)
        {
            _dialogService = dialogService;
            _creditScoreApiHandler = creditScoreApiHandler;
            _historicServiceApiHandler = historicServiceApiHandler;
            _interactionStudioApiHandler = interactionStudioApiHandler;
            _preferencesService = preferencesService;
            _navigationService = navigationService;
            // InitCommand has to run after the field assignments above, because the command body
            // reads those fields when it executes; building it here means UnenrollCommand is
            // already set before any view binds to it.
            InitCommand();
        }

        private void InitCommand()
        {
            UnenrollCommand = CreateCommand(async () =>
            {
                await _dialogService.DisplayProgress();

                // Any exception in the sequence below is logged and shown as a retry toast, and
                // the progress indicator is hidden before the method returns.
                try
                {
                    var token = await _creditScoreApiHandler.GetToken();
                    var @params = new UnErollCreditScoreRequest { AccountOption = "" };

                    // The token from the previous call is passed straight into the unenroll
                    // request; if either call throws, nothing after it runs, so the enroll flag
                    // and navigation are left untouched.
                    var creditScoreServiceResponse = await _creditScoreApiHandler.UnEnrollCreditScore(token, @params);

                    // The flag on the shared singleton changes only once the unenroll call has
                    // returned without throwing.
                    CreditScoreControlFlowGuardian.Instance.SetEnrollStatusFlag(false);

                    await _navigationService.NavigateToAsync("../..");

                    var username = _preferencesService.GetUserId();
                    var udbUser = new UdbUser { JalvitorId = username };
                    var postEnrollmentCreditScoreRequest = new PostEnrollmentCreditScoreRequest()
                    {
                        Agent = "",
                        Channel = ChannelType.MobileApp,
                        Enrolled = false,
                        Path = "F005-NO"
                    };

                    // This post runs after the navigation above, so if it throws, the catch block
                    // still logs the error and shows the try-again toast even though the unenroll
                    // call and the navigation have already happened.
                    _ = await _interactionStudioApiHandler.PostEnrollmentCreditScore(udbUser, postEnrollmentCreditScoreRequest);
                }
                catch (Exception e)
                {
                    Logger.Log(LogLevel.Error, "Unenroll Credit Score Failed", e);
                    await _dialogService.HideProgressWithTimerSupport();
                    _ = _dialogService.DisplayToast(UnitResources.ErrorTryAgainLater);
                    return;
                }

                // Reached only when the whole try block has finished; the toasts are discarded
                // rather than awaited, so the command completes without waiting for them.
                await _dialogService.HideProgressWithTimerSupport();
                _ = _dialogService.DisplayToast(UnitResources.CreditScoreUnenrollSuccess);

            }, _unenrollCommand, () => true);
        }
    }
}
