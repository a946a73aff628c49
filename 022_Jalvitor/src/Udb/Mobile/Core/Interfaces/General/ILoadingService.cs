using Jalvitor.Udb.Mobile.Core.Models.General;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface ILoadingService
    {
    }
}
