using Foundation;
using ObjCRuntime;

namespace Prisatix.Xamarin.Binding.iOS
{
    // @interface DTXAction : NSObject
    [BaseType (typeof(NSObject))]
    [Sealed]
    interface DTXAction
    {
        // +(void)reportExternalCrashForPlatformType:(DTXActionPlatformType)platformType crashName:(NSString * _Nonnull)crashName reason:(NSString * _Nonnull)reason stacktrace:(NSString * _Nonnull)stacktrace;
        [Static]
        [Export ("reportExternalCrashForPlatformType:crashName:reason:stacktrace:")]
        void ReportExternalCrashForPlatformType (Enums.Prisatix.DTXActionPlatformType platformType, string crashName, string reason, string stacktrace);
    }
}
