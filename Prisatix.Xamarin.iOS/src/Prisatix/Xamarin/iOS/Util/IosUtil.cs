/*
 * An empty internal sealed class in the iOS utility namespace, with no fields or methods.
 */
using System.Runtime.CompilerServices;

namespace Prisatix.Xamarin.iOS.Util
{
    using global::Prisatix.Xamarin.Binding.iOS;
    using global::Foundation;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;

    internal sealed class IosUtil
    {
    }
}
