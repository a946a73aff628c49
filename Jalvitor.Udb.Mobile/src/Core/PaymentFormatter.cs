using System;
using System.Globalization;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>
    /// How the payment screens show an amount (US dollars) and the day a payment runs.
    /// </summary>
    public sealed class PAYMENT_FORMATTER
    {
        public string FormatAmount(decimal amount) => amount.ToString("C2", CultureInfo.GetCultureInfo("en-US"));

        /// <summary>An amount written as text, shown the same way.</summary>
        public static string FormatAmount(string amount) => decimal.Parse(amount, CultureInfo.CurrentCulture).ToString("C2", CultureInfo.GetCultureInfo("en-US"));

        /// <summary>The largest amount the format shows (nine digits and the cents).</summary>
        public const decimal Maximum = 999999999.99m;

        /// <summary>
        /// The row of the day the payment runs, in the bank's (Eastern) time.
        /// </summary>
        public static FullScreenListItem PaymentOrBillDueFormatter(IDateTimeConverter dateTimeConverter, DateTime date)
            => new FullScreenListItem { FirstSummaryText = dateTimeConverter.ConverterToESTTime(date).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) };
    }

    /// <summary>
    /// The formatters the screens share.
    /// </summary>
    public static class Items
    {
        public static readonly PAYMENT_FORMATTER PAYMENT_FORMATTER = new PAYMENT_FORMATTER();
    }

    public static class JsonStringHelper
    {
        public static string SerializeObject(object value) => Newtonsoft.Json.JsonConvert.SerializeObject(value);
    }
}
