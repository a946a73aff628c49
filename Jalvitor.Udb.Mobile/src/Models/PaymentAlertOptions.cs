using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Resources;

namespace Jalvitor.Udb.Mobile.Models
{
    /// <summary>
    /// The alerts a bill payment may send, each under the key the payment keeps it by ("Email"),
    /// with the frequencies it goes with (once, or a recurring payment of the days between payments).
    /// </summary>
    public static class PaymentAlertOptions
    {
        public static List<FullScreenListItem> Options { get; } = new List<FullScreenListItem>
        {
            new FullScreenListItem
            {
                Tag = "Email",
                Title = AppResources.paymentAlertEmailText,
                PaymentFrequencyAlert = "once;recurring:1;7d;50d",
                PaymentDaysAlert = "recurring:1"
            }
        };
    }
}
