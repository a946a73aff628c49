using Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IToastService
    {
        void Init();
    }
}
