using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IColorSelectorHelper
    {
    }
}
