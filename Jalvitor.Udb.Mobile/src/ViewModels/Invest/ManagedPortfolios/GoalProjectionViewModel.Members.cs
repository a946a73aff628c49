using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Jalvitor.Udb.Models.JalvitorInvest;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    /// <summary>
    /// The goal projection screen's frame: the goal's account it reads by, the forecast it shows, its routes
    /// and texts.
    /// </summary>
    public sealed partial class GoalProjectionViewModel
    {
        /// <summary>The goal's account: its serial number, as the projection and the recommended deposit are asked by.</summary>
        private string AccountSNO => Goal?.AccountNumber;
        private string AccountNumber => Goal?.AccountNumber;

        /// <summary>The forecast the chart was last drawn from.</summary>
        public MilestoneForecastGraphInfo MilestoneForecastGraph { get; private set; }

        private static void ShallowInvokeOnMainThread(Action action) => Device.BeginInvokeOnMainThread(action);

        /// <summary>The chart's tooltip: the text store's entry with the last projected date (none while the store has no entry).</summary>
        private static string GetTooltipContent(string lastProjectedDate)
            => resources.GoalProjectionTooltipContent is string text ? string.Format(CultureInfo.CurrentCulture, text, lastProjectedDate) : null;

        /// <summary>The account kinds a goal's projection is asked for: a managed portfolio's.</summary>
        private static class AccountType
        {
            public const string MP = nameof(MP);
        }

        /// <summary>The routes the screen opens, each its page's name.</summary>
        private static class Pages
        {
            public const string GoalProjectionTooltipPage = nameof(GoalProjectionTooltipPage);
            public const string GoalAutomaticDepositSchedulePage = nameof(GoalAutomaticDepositSchedulePage);
            public const string GoalAutomaticDepositScheduleEditDetailsPage = nameof(GoalAutomaticDepositScheduleEditDetailsPage);
            public const string GoalCalculatorSummaryDetailsPopup = nameof(GoalCalculatorSummaryDetailsPopup);
        }

        /// <summary>The screen's texts, read by entry name from the app's text store (null while it has none).</summary>
        private static class resources
        {
            private static string Text(string name) => Jalvitor.Udb.Mobile.Resources.AppResources.ResourceManager.GetString(name, Jalvitor.Udb.Mobile.Resources.AppResources.Culture);

            public static string RecommendedDeposit_IneligibleGoal_Description => Text(nameof(RecommendedDeposit_IneligibleGoal_Description));
            public static string _DepositToGoal => Text(nameof(_DepositToGoal));
            public static string AmountExceedsAvailableBalance => Text(nameof(AmountExceedsAvailableBalance));
            public static string GoalProjectionTooltipContent => Text(nameof(GoalProjectionTooltipContent));
        }
    }

    /// <summary>A route with the values it hands on as its query.</summary>
    internal static class AmplitudeNavigationExtensions
    {
        public static string NavigateWithAmplitude(this string route, Func<AmplitudeQuery, AmplitudeQuery> parameters)
            => route + parameters(new AmplitudeQuery());
    }

    /// <summary>A query's values, each added by key.</summary>
    internal sealed class AmplitudeQuery
    {
        private readonly List<KeyValuePair<string, string>> _values = new List<KeyValuePair<string, string>>();

        public AmplitudeQuery Add(string key, object value)
        {
            _values.Add(new KeyValuePair<string, string>(key, Convert.ToString(value, CultureInfo.InvariantCulture)));
            return this;
        }

        public override string ToString()
            => _values.Count == 0 ? string.Empty : "?" + string.Join("&", _values.Select(v => Uri.EscapeDataString(v.Key) + "=" + Uri.EscapeDataString(v.Value ?? string.Empty)));

        public static implicit operator string(AmplitudeQuery query) => query?.ToString();
    }

    internal static class GoalProjectionValueExtensions
    {
        /// <summary>An amount typed, with or without its currency sign and separators; 0 when it is no number.</summary>
        public static decimal ConvertToDecimal(this string value)
            => decimal.TryParse(value, NumberStyles.Currency, CultureInfo.CurrentCulture, out var amount) ? amount : 0m;

        /// <summary>A flag handed as a value or as its text.</summary>
        public static bool ToBool(this object value) => value is bool flag ? flag : bool.TryParse(value?.ToString(), out var parsed) && parsed;
    }

    /// <summary>A rule an entered value is checked by: valid, or its message.</summary>
    internal interface IRule
    {
        RuleResult IsValid(string value);
    }

    internal sealed class RuleResult
    {
        public bool Valid { get; set; }
        public string Message { get; set; }
    }

    /// <summary>A deposit: an amount above zero.</summary>
    internal sealed class EqualsDeposit : IRule
    {
        public string SourceMessage { get; set; }

        public RuleResult IsValid(string value)
        {
            var valid = value.ConvertToDecimal() > 0;
            return new RuleResult { Valid = valid, Message = valid ? string.Empty : SourceMessage };
        }
    }

    /// <summary>An amount within the account's available balance, when the balance to check against is given.</summary>
    internal sealed class WithinBalance : IRule
    {
        public string SourceMessage { get; set; }
        public string AccountNumber { get; set; }
        public decimal? Balance { get; set; }

        public RuleResult IsValid(string value)
        {
            var valid = Balance == null || value.ConvertToDecimal() <= Balance.Value;
            return new RuleResult { Valid = valid, Message = valid ? string.Empty : SourceMessage };
        }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>The keys of the values a goal screen hands on in its query; each key is its own name.</summary>
    public static class AmplitudeConstants
    {
        public static class AmplitudeParameters
        {
            public const string ACCOUNT_NUMBER_PARAM = nameof(ACCOUNT_NUMBER_PARAM);
            public const string GOAL_PARAM = nameof(GOAL_PARAM);
            public const string SHOW_SAVE_CHANGES_POPUP_PARAM = nameof(SHOW_SAVE_CHANGES_POPUP_PARAM);
            public const string EDIT_BUTTON_CLICKED_PARAM = nameof(EDIT_BUTTON_CLICKED_PARAM);
            public const string ACCOUNT_AMOUNT_DETAIL_PARAM = nameof(ACCOUNT_AMOUNT_DETAIL_PARAM);
            public const string ACCOUNT_FREQUENCY_DETAIL_PARAM = nameof(ACCOUNT_FREQUENCY_DETAIL_PARAM);
            public const string GOAL_CONTRIBUTION_BREAKDOWN_PARAM = nameof(GOAL_CONTRIBUTION_BREAKDOWN_PARAM);
            public const string GOAL_ACCOUNT_GROWTH_BREAKDOWN_PARAM = nameof(GOAL_ACCOUNT_GROWTH_BREAKDOWN_PARAM);
        }
    }

    /// <summary>The layout's sizes by name.</summary>
    public static class AppLayoutSettings
    {
        public const double ScreenHeightRequest150 = 150;
        public const double ScreenHeightRequest200 = 200;
    }
}

namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>The recurring schedules of a goal's automatic deposit; a code is its name.</summary>
    public enum GoalRecurringSchedules
    {
        RECURRSCHED_CD_GA_WEEKLY_SCHEDULE,
        RECURRSCHED_CD_GA_BIWEEKLY_SCHEDULE,
        RECURRSCHED_CD_GA_MONTHLY_SCHEDULE,
        RECURRSCHED_CD_GA_QUARTERLY_SCHEDULE,
        RECURRSCHED_CD_GA_SEMI_ANNUALLY_SCHEDULE,
        RECURRSCHED_CD_GA_ANNUALLY_SCHEDULE
    }
}

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// The app's user actions timed on the performance agent (Prisatix): an action entered by its section and
    /// name, with the time it started as a value, and left once tagged as successful.
    /// </summary>
    public static class PrisatixManager
    {
        public static void TagUserActionSuccessful(string section, Action<PrisatixActionPlayer> play, bool sendSessionProperties = true)
        {
            var player = new PrisatixActionPlayer(section, sendSessionProperties);
            play?.Invoke(player);
            player.Leave();
        }
    }

    /// <summary>The action of a section being tagged.</summary>
    public sealed class PrisatixActionPlayer
    {
        private readonly string _section;
        private readonly bool _sendSessionProperties;
        private global::Prisatix.Xamarin.Abstraction.IRootAction _action;

        internal PrisatixActionPlayer(string section, bool sendSessionProperties)
        {
            _section = section;
            _sendSessionProperties = sendSessionProperties;
        }

        public void EnterAction(string actionName, long startedMilliseconds)
        {
            _action = global::Prisatix.Xamarin.Prisatix.EnterAction(_section + " - " + actionName);
            _action?.ReportValue("start", (double)startedMilliseconds);
            if (_sendSessionProperties)
                _action?.ReportValue("section", _section);
        }

        internal void Leave() => _action?.LeaveAction();
    }

    /// <summary>The names of the user actions tagged.</summary>
    public static class UserActionFriendlyName
    {
        public const string Goals_MilestoneForecast = "Milestone forecast";
    }

    public static class EpochExtensions
    {
        /// <summary>The milliseconds from 1 January 1970 (UTC) to the date.</summary>
        public static long ToMillisecondsFromEpoch(this DateTime date) => (long)(date - DateTime.UnixEpoch).TotalMilliseconds;
    }
}
