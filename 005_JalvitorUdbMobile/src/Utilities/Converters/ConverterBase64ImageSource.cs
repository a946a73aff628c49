using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Utilities.Exceptions;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities.Converters
{
    /// <summary>
    /// Value converter that markup references as a static resource.
    /// </summary>
    public sealed class ConverterBase64ImageSource : IValueConverter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		public ConverterBase64ImageSource()
		{
		}
    }
}
