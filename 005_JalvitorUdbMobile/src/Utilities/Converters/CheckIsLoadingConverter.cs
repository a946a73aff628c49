using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.UIControls.Converters;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities.Converters
{
    /// <summary>
    /// Converter class derived from BaseConverter, for use in XAML bindings.
    /// </summary>
    public sealed class CheckIsLoadingConverter : BaseConverter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		public CheckIsLoadingConverter()
		{
		}
    }
}
