using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Newtonsoft.Json;
using System.Net.Mail;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IStringFormatHelper
    {
    }
}
