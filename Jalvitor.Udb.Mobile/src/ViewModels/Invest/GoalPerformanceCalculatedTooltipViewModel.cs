/*
 * A view model with no state, commands or behaviour of its own beyond what BaseViewModel provides,
 * created through a parameterless constructor that does nothing.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.AccountAggregation.Enums;
using Microsoft.Extensions.DependencyInjection;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    public sealed class GoalPerformanceCalculatedTooltipViewModel : BaseViewModel
    {
        public GoalPerformanceCalculatedTooltipViewModel()
        {
        }
    }
}
