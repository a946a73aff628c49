using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Resources;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed class IconHelper : IIconHelper
    {
    }
}
