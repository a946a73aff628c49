/*
 * Declares a page view model that can receive navigation query values but adds no state or
 * behaviour of its own beyond BaseViewModel.
 */
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Models.General;
using System.Collections.Generic;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Financial.Portal.Api.Core.Helpers;
using static Jalvitor.Udb.Mobile.Core.Constants.AnalyticConstant;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Financial.Portal.Api.Core;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;

using Jalvitor.Udb.Client.Services;
using Xamarin.Forms.Internals;
using Newtonsoft.Json;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class AboutP2PViewModel : BaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Receives the nightly maintenance service through dependency injection and keeps no
        /// reference to it.
        /// </summary>
        public AboutP2PViewModel(INightlyMaintenanceService nightlyMaintenanceService)
        {
        }

        /// <summary>
        /// Shell calls this with the query values of the navigation, but the body reads none of
        /// them, so any keys passed have no effect.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
        }
    }
}
