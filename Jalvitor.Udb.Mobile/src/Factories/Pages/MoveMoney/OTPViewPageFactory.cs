using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Models.General;
using Jalvitor.Udb.Mobile.Models.MoveMoney;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Factories.Pages.MoveMoney
{
    /// <summary>
    /// The route of the one-time-code page and the parameters it is opened with: what the code is for
    /// and, in a transfer, the scheduled transfer it confirms.
    /// </summary>
    public sealed class OTPViewPageFactory
    {
        public OTPViewPageFactory(OTPViewParam otpViewParam, ScheduledTransferModel scheduledTransferModel)
        {
            NavigationParameters = new Dictionary<string, string>
            {
                { nameof(OTPViewParam), JsonConvert.SerializeObject(otpViewParam) },
                { nameof(ScheduledTransferModel), JsonConvert.SerializeObject(scheduledTransferModel) }
            };
        }

        public string NavigationURI => Jalvitor.Udb.Mobile.ViewModels.LoginViewModel.OtpRoute;

        public IDictionary<string, string> NavigationParameters { get; }
    }
}
