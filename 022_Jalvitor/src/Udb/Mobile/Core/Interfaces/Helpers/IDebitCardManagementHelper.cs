using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IDebitCardManagementHelper
    {
    }
}
