/*
 * Integer enums whose explicit values are handed to the native Prisatix library through the
 * bindings, as the platform type for external crash reports and as the data collection level.
 */
namespace Enums.Prisatix
{
    public enum DTXActionPlatformType : int
    {
        DTXActionPlatformJavaScript = 1,
        DTXActionPlatformXamarin = 2,
        DTXActionPlatformFlutter = 3,
    }

    /// <summary>
    /// The binding passes these numbers as raw ints, so each value must match the native
    /// declaration.
    /// </summary>
    public enum DTX_DataCollectionLevel : int
    {
        Off = 0,
        Performance = 1,
        UserBehavior = 2,
    }

    public enum DTX_StatusCode : int
    {
        CaptureOff = 1,
        CaptureOn = 2,
        CrashReportingUnavailable = 4,
        CrashReportingAvailable = 5,
        Error_NotInitialized = -1,
        Error_InvalidRange = -2,
        Error_InternalError = -3,
        Error_ActionNotFound = -4,
        Error_InvalidParameter = -5,
        Error_ActionEnded = -6,
        Error_ActionCancelled = -7,
        ReportErrorOff = -8,
        TruncatedEventName = -9,
        CrashReportInvalid = -10,
        TruncatedUserId = -11,
    }
}
