using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Utilities.Exceptions;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities.Converters
{
    /// <summary>
    /// Multi-value converter that lives in this assembly for XAML bindings.
    /// </summary>
    public sealed class AllTrueMultiConverter : IMultiValueConverter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		public AllTrueMultiConverter()
		{
		}
    }
}
