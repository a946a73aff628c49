using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Models.DirectDeposit;
using Jalvitor.Udb.Models.DirectDeposit.Enum;

namespace Jalvitor.Udb.Mobile.ViewModels.DirectDeposit
{
    public sealed partial class IncomeSourceViewModel
    {
        /// <summary>The known path's details screen (an employer found) and the manual one.</summary>
        public const string KnownPathRoute = "IncomeSourceDetailsKnownPathPage";
        public const string ManualPathRoute = "IncomeSourceDetailsManualPage";

        /// <summary>
        /// An employer chosen: its switch is created and its details screen opens; none (the user
        /// adds the income source by hand) opens the manual details screen.
        /// </summary>
        private Task OnSelectTargetSearchResultAsync(TargetResult targetResult) => targetResult == null
            ? NavigateToDetailsAsync(ManualPathRoute)
            : CreateSwitchAsync(new CreateTargetSwitch { TargetName = targetResult.targetName, IncomeType = _incomeSourceDetails?.SwitchType, SwitchType = DirectDepositSwitchType.Target });

        /// <summary>
        /// One of an employer's locations chosen: the switch for the employer at that location is
        /// created and its details screen opens.
        /// </summary>
        private Task OnSelectLocationSearchResultAsync(LocationResult locationResult) =>
            CreateSwitchAsync(new CreateTargetSwitch { TargetName = locationResult.targetName, IncomeType = _incomeSourceDetails?.SwitchType, SwitchType = DirectDepositSwitchType.Location });

        /// <summary>
        /// Creates the switch through the back end; a refusal opens the failure screen of the way
        /// the set-up was started.
        /// </summary>
        private async Task CreateSwitchAsync(CreateTargetSwitch targetSwitch)
        {
            _ = _loadingService.StartLoading();
            try
            {
                if (await _directDepositServiceApiHandler.CreateTargetSwitchAsync(targetSwitch) == null)
                    GoToFailurePage(_method);
                else
                    await NavigateToDetailsAsync(KnownPathRoute);
            }
            finally
            {
                _loadingService.CloseLoading();
            }
        }

        private async Task NavigateToDetailsAsync(string route)
        {
            try
            {
                await _navigationService.NavigateTo(route, new Dictionary<string, object> { { "EntryPoint", _entryPoint } });
            }
            catch (Exception e)
            {
                ErrorHandling(e);
            }
        }

        /// <summary>Records a failure of the screen's navigation.</summary>
        private void ErrorHandling(Exception exception) => _errorService.TrackError(exception, false, exception.Message);
    }
}
