using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public partial interface IErrorService
    {
        /// <summary>Whether the answer's error carries the UDB error code.</summary>
        bool HaveErrorCode(Jalvitor.Udb.Client.Models.ApiError apiError, Jalvitor.Udb.Model.Global.UDBErrorCode code)
            => apiError?.Code == code.ToString();

        /// <summary>Shows the answer's error as HandleError shows one.</summary>
        Task ShowErrorDialog(Jalvitor.Udb.Client.Models.ApiError apiError) => HandleError(apiError?.Message);
    }
}
