using System.Globalization;

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// The checks of a goal's amount and name as they are typed; the message of the last check
    /// stays in ValidationMessage (null when the value passed).
    /// </summary>
    public static class GoalAmountValidation
    {
        public static string ErrorIsEmpty => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(GoalAmountValidation) + nameof(ErrorIsEmpty)];
        public static string ErrorInvalidAmount => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(GoalAmountValidation) + nameof(ErrorInvalidAmount)];

        public static string ValidationMessage { get; private set; }

        /// <summary>An amount of money above zero ("$1,500.00" or "1500").</summary>
        public static bool IsValidAmount(string amount)
        {
            if (string.IsNullOrWhiteSpace(amount))
            {
                ValidationMessage = ErrorIsEmpty;
                return false;
            }

            var isValid = decimal.TryParse(amount, NumberStyles.Currency, CultureInfo.GetCultureInfo("en-US"), out var value) && value > 0;
            ValidationMessage = isValid ? null : ErrorInvalidAmount;
            return isValid;
        }

        /// <summary>A name that is not empty.</summary>
        public static bool IsValidName(string name)
        {
            var isValid = !string.IsNullOrWhiteSpace(name);
            ValidationMessage = isValid ? null : ErrorIsEmpty;
            return isValid;
        }
    }
}
