using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Platform
{
    /// <summary>
    /// The platform's permission to save downloaded documents.
    /// </summary>
    public interface IHandleDocuments
    {
        Task<DevicePermissionStatus> VerifyDownloadPermission();

        Task<DevicePermissionStatus> RequestDownloadPermission();
    }
}
