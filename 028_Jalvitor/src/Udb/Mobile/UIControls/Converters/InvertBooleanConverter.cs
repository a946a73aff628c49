using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Converters
{
    public sealed partial class InvertBooleanConverter : BaseConverter
    {
    }
}
