using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Enrollment.Trading;

namespace Jalvitor.Udb.Mobile.ViewModels;

/// <summary>
/// The investment type chosen saved with the application's investment profile.
/// </summary>
public sealed partial class ApplicationDetailsViewModel
{
    /// <summary>
    /// Saves the investment type chosen through the enroll service (OK once the service answers the saved profile).
    /// </summary>
    private async Task<HttpResponseMessage> SaveInvestmentProfileApplicationAsync()
    {
        var profileSave = new TradingInvestmentProfileSave
        {
            tradingTypes = _investmentType is null ? new List<TradingType>() : new List<TradingType> { new TradingType { type = _investmentType } }
        };
        var saved = await _enrollApiHandler.SaveInvestmentProfile(_applicationProperties.ApplicationId, profileSave)();
        return new HttpResponseMessage(saved is null ? HttpStatusCode.NoContent : HttpStatusCode.OK);
    }
}
