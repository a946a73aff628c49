using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.UIControls.Converters;

namespace Jalvitor.Udb.Mobile.Utilities.Converters
{
    /// <summary>
    /// Converter class derived from BaseConverter, used by XAML.
    /// </summary>
    public sealed class ItalicFontConverter : BaseConverter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		public ItalicFontConverter()
		{
		}
    }
}
