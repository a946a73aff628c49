using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;

[assembly: Xamarin.Forms.Dependency(typeof(Jalvitor.Udb.Mobile.Core.PendoSdkService))]

namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>
    /// The keys a transaction's dispute reads its first step's values under: the transaction and its
    /// account under the keys the dispute's first step reads them (NavigationConstants.TransactionID,
    /// BankAccountDispute), the others by name.
    /// </summary>
    public static class DisputeTransactionDetailsNavParams
    {
        public const string KEY_TransactionData = "TransactionID";
        public const string KEY_BankAccount = "BankAccountDispute";
        public const string KEY_FromDialogue = nameof(KEY_FromDialogue);
        public const string KEY_DisputeProcessType = nameof(KEY_DisputeProcessType);
        public const string KEY_FromMessages = nameof(KEY_FromMessages);
    }

    /// <summary>The keys a message's thread reads its case under.</summary>
    public static class ViewMessagesNavParams
    {
        public const string KEY_MessageDetails = nameof(KEY_MessageDetails);
        public const string KEY_MessageDetailsCaseNumber = nameof(KEY_MessageDetailsCaseNumber);
    }

    /// <summary>The features the analytics events name.</summary>
    public static class FeatureNames
    {
        public const string ActivityTransactionDetail = nameof(ActivityTransactionDetail);
    }

    /// <summary>Money as text: in dollars for US dollars (or no currency), else the amount and its currency code.</summary>
    public static class Conversor
    {
        public static string MoneyToString(decimal? amount, string currencyCode)
            => string.IsNullOrEmpty(currencyCode) || currencyCode == "USD"
                ? (amount ?? 0).ToString("C2", new CultureInfo("en-US"))
                : $"{(amount ?? 0).ToString("N2", CultureInfo.InvariantCulture)} {currencyCode}";
    }

    /// <summary>
    /// A value of a navigation query, by its key: the text as it came (a JSON text: its value), or the
    /// value it holds as JSON; the type's default when the query has no such key.
    /// </summary>
    public static class NavigationQueryExtensions
    {
        public static T GetNavigationParam<T>(this IDictionary<string, string> query, string key)
        {
            if (query == null || key == null || !query.TryGetValue(key, out var value) || value == null)
                return default;
            value = value.StartsWith("%") ? Uri.UnescapeDataString(value) : value;
            return typeof(T) == typeof(string) && !value.StartsWith("\"") ? (T)(object)value : JsonConvert.DeserializeObject<T>(value);
        }
    }

    /// <summary>The analytics events of the screens that report through the Pendo service.</summary>
    public interface IPendoSdkService
    {
        void TrackEvent(string name);
    }

    public sealed class PendoSdkService : IPendoSdkService
    {
        public void TrackEvent(string name) => Microsoft.AppCenter.Analytics.Analytics.TrackEvent(name);
    }
}
