using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Response;

namespace Jalvitor.Udb.Mobile.Services.General
{
    /// <summary>
    /// Records the failure with the error service and shows its message in the error dialog;
    /// true once the user has closed it.
    /// </summary>
    public sealed class ErrorPopupService : IErrorPopupService
    {
        private readonly IErrorService _errorService;
        private readonly IDialogService _dialogService;

        public ErrorPopupService(IErrorService errorService, IDialogService dialogService)
        {
            _errorService = errorService;
            _dialogService = dialogService;
        }

        public async Task<bool> ShowTryCatchPopup(ExceptionResponse response)
        {
            _errorService.TrackError(response.Exception, false, response.Message);
            await _dialogService.DisplayErrorMessageAsync(response.Message ?? response.Exception?.Message);
            return true;
        }
    }
}
