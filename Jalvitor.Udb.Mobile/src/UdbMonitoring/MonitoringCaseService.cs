/*
 * Writes a monitoring case as one log entry through LogFileHelper.SimpleLog, with the case's codes
 * as its first text and its details as its second, and completes at once.
 */
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.UdbMonitoring
{
    /// <summary>
    /// Writes each monitoring case to the app's log file.
    /// </summary>
    public sealed class MonitoringCaseService : IMonitoringCaseService
    {
        public Task ExceptionMonitoring(MonitoringCaseParams monitoringCaseParams)
        {
            // Null fields interpolate as empty text, and Trim drops the spaces they leave at the
            // edges. A null exception leaves its type name blank.
            LogFileHelper.SimpleLog(
                $"{monitoringCaseParams.CaseCode} {monitoringCaseParams.FlowName} {monitoringCaseParams.StepNumber} {monitoringCaseParams.Status}".Trim(),
                $"{monitoringCaseParams.Message} {monitoringCaseParams.Data} {monitoringCaseParams.ReceivedException?.GetType().Name}",
                "(monitoring)");
            return Task.CompletedTask;
        }
    }
}
