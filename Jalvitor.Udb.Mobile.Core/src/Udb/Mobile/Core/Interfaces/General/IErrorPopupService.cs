using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.Response;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The error popup of a command that failed: the failure recorded and shown to the user.
    /// </summary>
    public interface IErrorPopupService
    {
        Task<bool> ShowTryCatchPopup(ExceptionResponse response);
    }
}
