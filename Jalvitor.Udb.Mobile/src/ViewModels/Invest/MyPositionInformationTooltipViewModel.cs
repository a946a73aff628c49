/*
 * Declares a sealed view model that adds no members of its own to BaseViewModel, so anything bound
 * to it sees only what the base class provides.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.ManagedPortfolio;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Syncfusion.SfChart.XForms;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    /// <summary>
    /// Holds no state or behaviour; the constructor only builds the base view model.
    /// </summary>
    public sealed class MyPositionInformationTooltipViewModel : BaseViewModel
    {
        /// <summary>
        /// Takes no arguments, so it needs no injected services; the base class's parameterless
        /// constructor runs implicitly before this empty body.
        /// </summary>
        public MyPositionInformationTooltipViewModel()
        {
        }
    }
}
