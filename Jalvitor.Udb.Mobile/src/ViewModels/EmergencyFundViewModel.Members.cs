using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Utilities.Attributes;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The emergency fund step's members its other half calls: the cash accounts' codes of the
    /// look-up list, the goal's code, the questions kept for it, the months field's focus, and the
    /// page that shows the step (its route names the step).
    /// </summary>
    public sealed partial class EmergencyFundViewModel
    {
        private const string EmergencyFundView = nameof(EmergencyFundView);

        /// <summary>The codes of the cash accounts' look-up list.</summary>
        private static class CashAccounts
        {
            public const string HighYieldSavings = "HYSA";
            public const string MoneyMarketAccount = "MMA";
        }

        /// <summary>Asks the page to focus the months field with its number keyboard.</summary>
        private void TriggerNumerKeyBoardFocusCommand()
            => MessagingCenter.Send(this, nameof(TriggerNumerKeyBoardFocusCommand));

        /// <summary>
        /// The goal's code: the code of the goal type the product type names (by name or code), the
        /// emergency fund's when it names none.
        /// </summary>
        private static string GetGoalType(string productTypeCode)
        {
            var goalType = Enum.GetValues(typeof(InvestmentGoalsTypeEnum)).Cast<InvestmentGoalsTypeEnum>()
                .Where(type => string.Equals(type.ToString(), productTypeCode, StringComparison.OrdinalIgnoreCase) || string.Equals(GoalCode(type), productTypeCode, StringComparison.OrdinalIgnoreCase))
                .DefaultIfEmpty(InvestmentGoalsTypeEnum.EmergencyFund).First();
            return GoalCode(goalType);
        }

        private static string GoalCode(InvestmentGoalsTypeEnum goalType)
            => typeof(InvestmentGoalsTypeEnum).GetField(goalType.ToString()).GetCustomAttribute<EnumDescriptionAttribute>()?.Description;

        /// <summary>The questions kept for the goal: those given, none when none are.</summary>
        private static List<Questionnaire> ValidateQuestions(string goalType, InvestmentGoalResponseDataModel goalOverview, List<Questionnaire> questions)
            => (questions ?? new List<Questionnaire>()).Where(question => question != null).ToList();

        /// <summary>The page that shows the step (the current page when it is bound to it).</summary>
        public static implicit operator BindableObject(EmergencyFundViewModel viewModel)
            => Shell.Current?.CurrentPage is Page page && page.BindingContext == viewModel ? page : new ContentPage { BindingContext = viewModel };
    }

    /// <summary>The enrollment steps' reads of a typed amount.</summary>
    internal static class AmountTextExtensions
    {
        /// <summary>The amount typed, its currency signs and separators left out; zero when none is.</summary>
        public static decimal RawDecimal(this string text)
        {
            var digits = new string((text ?? string.Empty).Where(c => char.IsDigit(c) || c == '.').ToArray());
            return decimal.TryParse(digits, NumberStyles.Number, CultureInfo.InvariantCulture, out var amount) ? amount : 0m;
        }
    }
}
