using Foundation;
using ObjCRuntime;

namespace Prisatix.Xamarin.Binding.iOS
{
}
