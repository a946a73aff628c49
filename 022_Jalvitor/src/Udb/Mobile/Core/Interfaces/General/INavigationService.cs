using Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface INavigationService
    {
    }
}
