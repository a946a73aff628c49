// Stands in for Xamarin.iOS's OpenTK-1.0: the System.Drawing type that Xamarin.Essentials' iOS build names in it, forwarded to .NET's.
[assembly: System.Runtime.CompilerServices.TypeForwardedTo(typeof(System.Drawing.Color))]
