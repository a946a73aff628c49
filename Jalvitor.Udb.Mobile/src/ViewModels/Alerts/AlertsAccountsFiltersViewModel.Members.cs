using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Alerts
{
    public sealed partial class AlertsAccountsFiltersViewModel
    {
        /// <summary>
        /// A command that runs the action (which awaits on its own).
        /// </summary>
        private static ICommand AsyncCommand(Action execute) => new Command(execute);
    }
}
