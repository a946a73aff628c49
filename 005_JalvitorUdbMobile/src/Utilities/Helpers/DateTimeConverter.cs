using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// Declares IDateTimeConverter with an empty body.
    /// </summary>
    public sealed class DateTimeConverter : IDateTimeConverter
    {
    }
}
