using Foundation;
using ObjCRuntime;

namespace Prisatix.Xamarin.Binding.iOS
{
    // @interface DTXWebRequestTiming : NSObject
    [BaseType(typeof(NSObject))]
    [Sealed]
    interface DTXWebRequestTiming { }
}
