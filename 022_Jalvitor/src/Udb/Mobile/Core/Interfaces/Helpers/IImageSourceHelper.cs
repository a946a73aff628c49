using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using System;
using System.Net.Http;
using System.Net.Security;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IImageSourceHelper
    {
    }
}
