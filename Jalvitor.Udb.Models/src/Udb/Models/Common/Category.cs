using System.Runtime.Serialization;

namespace Jalvitor.Udb.Models.Common
{
    /// <summary>
    /// The PFM spending categories (their codes), each with its name as the service writes it in capitals.
    /// </summary>
    public enum Category
    {
        [EnumMember(Value = "AUTO & TRANSPORT")] AutoTransport,
        [EnumMember(Value = "BILLS & UTILITIES")] BillsUtilities,
        [EnumMember(Value = "BUSINESS SERVICES")] BusinessServices,
        [EnumMember(Value = "EDUCATION")] Education,
        [EnumMember(Value = "ENTERTAINMENT")] Entertainment,
        [EnumMember(Value = "FEES & CHARGES")] FeesCharges,
        [EnumMember(Value = "FINANCIAL")] Financial,
        [EnumMember(Value = "FOOD & DINING")] FoodDining,
        [EnumMember(Value = "GIFTS & CONTRIBUTIONS")] GiftsContributions,
        [EnumMember(Value = "GOVERNMENT")] Government,
        [EnumMember(Value = "HEALTH & FITNESS")] HealthFitness,
        [EnumMember(Value = "HOME")] Home,
        [EnumMember(Value = "INTEREST INCOME")] InterestIncome,
        [EnumMember(Value = "PERSONAL CARE")] PersonalCare,
        [EnumMember(Value = "PERSONAL INCOME")] PersonalIncome,
        [EnumMember(Value = "RETURNED & REVERSED")] ReturnedReversed,
        [EnumMember(Value = "SHOPPING")] Shopping,
        [EnumMember(Value = "TRANSFER")] Transfer,
        [EnumMember(Value = "TRAVELING/VACATION")] TravelingVacation,
        [EnumMember(Value = "WITHDRAWAL")] Withdrawal
    }

    /// <summary>The home screen's kinds of tile a selection is reported for.</summary>
    public enum HomeScreenTypes
    {
        PlanSpending
    }
}

namespace Jalvitor.Extensions
{
    /// <summary>The enums' members read by their EnumMember values.</summary>
    public static class EnumMemberExtensions
    {
        /// <summary>The member of the enum whose EnumMember value is the text given; null when none is.</summary>
        public static T? GetEnumFromEnumMemberAttributeValue<T>(string value) where T : struct, System.Enum
        {
            foreach (var field in typeof(T).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
            {
                var attribute = (EnumMemberAttribute)System.Attribute.GetCustomAttribute(field, typeof(EnumMemberAttribute));
                if (attribute?.Value == value)
                    return (T)field.GetValue(null);
            }
            return null;
        }
    }
}
