using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest;
using Jalvitor.Udb.Mobile.ViewModels.Invest;
using Jalvitor.Udb.Models.JalvitorClearing;
using Microsoft.AppCenter.Analytics;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Utilities
{
    /// <summary>
    /// The trade flow's App Center tracking: each command run, and the objects the flow records,
    /// as events while tracking is on.
    /// </summary>
    public static class UdbAppCenter
    {
        private static bool _shouldTrack;

        public static void ShouldTrack(bool track) => _shouldTrack = track;

        public static void TrackObject(object value)
        {
            if (_shouldTrack)
                Analytics.TrackEvent(nameof(TrackObject), new Dictionary<string, string> { [nameof(value)] = JsonConvert.SerializeObject(value) });
        }

        public static Action Track(Action action) => () => { TrackName(action.Method.Name); action(); };

        public static Action Track(Func<Task> action) => async () => { TrackName(action.Method.Name); await action(); };

        public static Action<object> Track<T>(Action<T> action) => value => { TrackName(action.Method.Name); action((T)value); };

        private static void TrackName(string name)
        {
            if (_shouldTrack)
                Analytics.TrackEvent(name);
        }
    }

    /// <summary>
    /// The trade flow's state analytics, recorded as App Center events.
    /// </summary>
    public sealed class AdobeManager
    {
        public static AdobeManager Instance { get; } = new AdobeManager();

        public void TrackState(string state) => Analytics.TrackEvent(state);

        public static void TrackNatitveState(string state) => Instance.TrackState(state);
    }

    /// <summary>
    /// The values of a trade form kept while its flow runs; nothing in the app saves one yet, so a
    /// form opens with its defaults.
    /// </summary>
    public sealed class OrderManager
    {
        public static OrderManager Instance { get; } = new OrderManager();

        public Dictionary<string, string> GetCurrentOrderValues(RulesEnum rules) => new Dictionary<string, string>();
    }

    /// <summary>
    /// The trade form's field checks: a number of shares is a whole number above zero, a limit or
    /// stop price a price above zero. The enrollment's typed fields: names keep letters, spaces,
    /// hyphens, apostrophes and periods; an e-mail is an address without spaces around it.
    /// </summary>
    public sealed class Validator
    {
        private static readonly Validator _instance = new Validator();
        private static readonly System.Text.RegularExpressions.Regex NamingField = new System.Text.RegularExpressions.Regex(@"^[A-Za-z \-'\.]*$");
        private static readonly System.Text.RegularExpressions.Regex NotNamingCharacter = new System.Text.RegularExpressions.Regex(@"[^A-Za-z \-'\.]+");

        /// <summary>
        /// The name with typographic characters folded to plain ones and any other character dropped.
        /// </summary>
        public static string SanitizeNamingField(string value)
            => value == null ? null : NotNamingCharacter.Replace(value.Replace((char)160, ' ').Replace("–", "-").Replace("—", "-").Replace("’", "'"), string.Empty);

        /// <summary>
        /// Whether the name holds only the characters a name may hold (an empty one does).
        /// </summary>
        public static bool IsStringValid(string value) => string.IsNullOrEmpty(value) || NamingField.IsMatch(value);

        public static string SanitizeEmail(string value) => value?.Trim();

        public static bool IsEmailValid(string value) => !string.IsNullOrWhiteSpace(value) && Jalvitor.Udb.Mobile.Core.Utilities.Utility.IsValidEmail(value.Trim());

        public static Validator GetInstance() => _instance;

        public bool ValidateInformation(string value, decimal marketPrice, TradingFieldType fieldType, ErrorModel errorModel)
        {
            errorModel.FieldName = fieldType.ToString();
            return fieldType == TradingFieldType.NumberOfShares
                ? long.TryParse(value, out var shares) && shares > 0
                : decimal.TryParse(value, out var price) && price > 0;
        }
    }

    public sealed class ErrorModelHelper
    {
        private static readonly ErrorModelHelper _instance = new ErrorModelHelper();

        public static ErrorModelHelper GetInstance() => _instance;

        public ErrorModel FromCustomMessage(string message) => new ErrorModel { Message = message };
    }

    /// <summary>
    /// Where an order's amount stands against a fee's ceiling.
    /// </summary>
    public static class BuySellOrderConditionHelper
    {
        public static AllOrNothingExchangeOptions InvalidNlsOrder(decimal nlsAmount, decimal maxRequirement)
            => nlsAmount < maxRequirement ? AllOrNothingExchangeOptions.NlsUnderMaxClearingFee
                : nlsAmount == maxRequirement ? AllOrNothingExchangeOptions.NlsAsMaxClearingFeeRequirement
                : AllOrNothingExchangeOptions.NlsOverMaxClearingFee;

        public static AllOrNothingExchangeOptions InvalidExchangeFeeOrder(decimal nlsAmount, decimal maxRequirement)
            => InvalidNlsOrder(nlsAmount, maxRequirement);
    }

    /// <summary>
    /// The count-down of an elite quote's remaining time; no view of the tree shows it.
    /// </summary>
    public static class JalvitorEliteInfoView
    {
        public static Task ExecuteRemainingTimeFunctionAsync() => Task.CompletedTask;
    }

    public static class TradingExtensions
    {
        public static bool IsNullEmptyOrWhiteSpace(this string value) => string.IsNullOrWhiteSpace(value);

        public static bool IsNotNullOrEmpty(this string value) => !string.IsNullOrEmpty(value);

        public static string EnumToString(this Enum value) => value?.ToString();

        public static bool IsNullOrEmpty<TKey, TValue>(this IDictionary<TKey, TValue> values) => values == null || values.Count == 0;

        public static T ToEnum<T>(this string value) where T : struct, Enum => Enum.Parse<T>(value);

        public static T ToEnum<T>(this Enum value) where T : struct, Enum => value == null ? default : (T)(object)value;

        public static bool In(this TranslatedValue value, params string[] codes) => value != null && codes.Contains(value.Code);
    }
}
