using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.UdbMonitoring
{
    /// <summary>
    /// Reports monitoring cases of failures the app handled itself.
    /// </summary>
    public interface IMonitoringCaseService
    {
        Task ExceptionMonitoring(MonitoringCaseParams monitoringCaseParams);
    }
}
