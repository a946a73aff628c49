/*
 * Validation patterns and fixed value strings for application fields, held as static readonly
 * strings.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants.YourApplication
{
    public sealed class YourApplicationValidationKeys
    {
        /// <summary>
        /// UpperKey and LowerKey are regular-expression character classes matching one ASCII letter
        /// each. Under default options, "[A-Z]" finds "C" in "abC" but nothing in "abc" or "É".
        /// </summary>
        public static readonly string UpperKey = "[A-Z]";
        public static readonly string LowerKey = "[a-z]";
        public static readonly string BadInputKey = "BadInput";
        public static readonly string CustomKey = "custom";
        public static readonly string Custom_goalKey = "custom_goal";
        public static readonly string RetirementKey = "retirement";
        public static readonly string EmergencyFundKey = "emergency_fund";
        public static readonly string RainyDayKey = "rainy_day";
        public static readonly string NameKey = "name";
        /// <summary>
        /// Build_WealthKey and BuildWealthKey differ in case and separator, and CustomKey is only a
        /// prefix of Custom_goalKey. Each is therefore a separate value under ordinal equality.
        /// </summary>
        public static readonly string Build_WealthKey = "Build_Wealth";
        public static readonly string BuildWealthKey = "buildWealth";
        public static readonly string NoneKey = "none";
        /// <summary>
        /// Widower and Widowed are two separate values, so a check against one does not match the
        /// other.
        /// </summary>
        public static readonly string WidowerKey = "Widower";
        public static readonly string WidowedKey = "Widowed";
        public static readonly string BeginnerKey = "beginner";
        public static readonly string IntermediateKey = "intermediate";
        public static readonly string ExpertKey = "expert";
        public static readonly string AxoseliteKey = "axoselite";
        public static readonly string MarginKey = "margin";
        public static readonly string OptionsKey = "options";
        /// <summary>
        /// The last five values are snake_case names such as "months_to_goal", unlike the field
        /// names that hold them.
        /// </summary>
        public static readonly string Target_dateKey = "target_date";
        public static readonly string Target_amountKey = "target_amount";
        public static readonly string Months_to_goalKey = "months_to_goal";
        public static readonly string Retirement_ageKey = "retirement_age";
        public static readonly string Spend_per_yearKey = "spend_per_year";
    }
}
