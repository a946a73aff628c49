using System;
using Jalvitor.Udb.Login.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Extensions
{
    /// <summary>
    /// The texts the payment screens show: an amount as currency, a value by its description.
    /// </summary>
    public static class PaymentTextExtensions
    {
        public static string ToFormattedCurrency(this decimal amount) => CurrencyHelper.GenerateCurrencyString(amount);

        public static string ToDescription(this Enum value) => value.GetDescription();

        public static string ToDescription(this Jalvitor.Udb.Models.Transfers.ScheduledTransferFrequency frequency) => frequency?.Name;
    }
}
