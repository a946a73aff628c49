/*
 * Holds the fields of one monitoring case and the fixed texts that go with them. Most constants
 * here take their own identifier as their value through nameof. ExtraMessageMonitoring holds a
 * full sentence instead.
 */
using System;

namespace Jalvitor.Udb.Mobile.UdbMonitoring
{
    /// <summary>
    /// One monitoring case: the failure, where in which flow it happened, and its data.
    /// </summary>
    public sealed class MonitoringCaseParams
    {
        public Exception ReceivedException { get; set; }
        public string Status { get; set; }
        public string Message { get; set; }
        public string Data { get; set; }
        public string CaseCode { get; set; }
        public string FlowName { get; set; }
        public string StepNumber { get; set; }
        /// <summary>
        /// MonitoringCaseService's log line leaves out Date and reads ReceivedException only for
        /// its type name.
        /// </summary>
        public DateTime Date { get; set; }
    }

    public static class StatusCodeName
    {
        /// <summary>
        /// Because nameof gives the text "Failed", renaming the constant also changes the string it
        /// yields.
        /// </summary>
        public const string Failed = nameof(Failed);
    }

    public static class FlowCodeName
    {
        public const string ApplicationResume = nameof(ApplicationResume);
        public const string AnalyticMonitoring = nameof(AnalyticMonitoring);
    }

    public static class StepNameCaseCode
    {
        public const string Pendo = nameof(Pendo);
    }

    public static class FlowStepFlagStepName
    {
        public const string Monitoring = nameof(Monitoring);
    }

    public static class ExtraMessageMonitoring
    {
        public const string ErrorOcurredWhileTryingToResumeToAccessingApplication = "An error occurred while trying to resume to accessing the application";
    }
}
