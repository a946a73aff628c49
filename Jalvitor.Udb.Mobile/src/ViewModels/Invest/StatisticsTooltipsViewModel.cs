/*
 * Adds no members to BaseViewModel; its only constructor is empty, so all behaviour comes from the
 * base class.
 */
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using System.Resources;
using Jalvitor.Udb.Models.JalvitorClearing;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    public sealed class StatisticsTooltipsViewModel : BaseViewModel
    {
        public StatisticsTooltipsViewModel()
        {
        }
    }
}
