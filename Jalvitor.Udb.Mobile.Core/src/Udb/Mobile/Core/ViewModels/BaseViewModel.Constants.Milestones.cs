/*
 * Collects the keys of the managed portfolio enrolment and its milestones: form field names and
 * milestone ids spelled as fixed camel-case strings, view content and goal keys equal to their own
 * identifiers, and the goals screen's headings. Unlike the other text properties of Constants, the
 * Enrollment headings are read through the ResourceManager of TextResources with its set Culture,
 * not through the localization manager. The constants are compile-time strings, so callers compile
 * their values in, while the headings are read anew on each access.
 */
namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        public static partial class Constants
        {
            /// <summary>
            /// The managed portfolio enrolment's form fields, the milestones' view content keys by income
            /// band, and the milestones' ids (a primary or secondary goal's type names its milestone).
            /// </summary>
            public static class Api
            {
                /// <summary>
                /// These two are literal camel-case field names, unlike the nameof-built keys
                /// below, whose value is their own identifier, for example
                /// "MILESTONESVIEWCONTENT_ANNUALINCOME1to7".
                /// </summary>
                public const string FORMFIELD_ANNUALINCOME_NEW = "annualIncome";
                public const string FORMFIELD_MONTHLYNETSURPLUS = "monthlyNetSurplus";
                public const string MILESTONESVIEWCONTENT_ANNUALINCOME1to7 = nameof(MILESTONESVIEWCONTENT_ANNUALINCOME1to7);
                public const string MILESTONESVIEWCONTENT_ANNUALINCOME7to15 = nameof(MILESTONESVIEWCONTENT_ANNUALINCOME7to15);
                public const string MILESTONESVIEWCONTENT_ANNUALINCOME15to20 = nameof(MILESTONESVIEWCONTENT_ANNUALINCOME15to20);
                public const string MILESTONESVIEWCONTENT_ANNUALINCOME20to30 = nameof(MILESTONESVIEWCONTENT_ANNUALINCOME20to30);
                public const string MILESTONESVIEWCONTENT_ANNUALINCOME30to37 = nameof(MILESTONESVIEWCONTENT_ANNUALINCOME30to37);
                public const string MILESTONESVIEWCONTENT_ANNUALINCOME37to10 = nameof(MILESTONESVIEWCONTENT_ANNUALINCOME37to10);
                public const string MILESTONESVIEWCONTENT_ANNUALINCOME10to15 = nameof(MILESTONESVIEWCONTENT_ANNUALINCOME10to15);
                public const string PRIMARYMILESTONEbuildWealth = "primaryMilestone_buildWealth";
                public const string PRIMARYMILESTONEeducationPlanning = "primaryMilestone_educationPlanning";
                public const string SECONDARYMILESTONEbuildWealth = "secondaryMilestone_buildWealth";
                /// <summary>
                /// These alias the milestone ids above, so FORMFIELD_PRIMARYMILESTONE_BUILDWEALTH
                /// is "primaryMilestone_buildWealth"; editing the id changes the form field as
                /// well.
                /// </summary>
                public const string FORMFIELD_PRIMARYMILESTONE_BUILDWEALTH = PRIMARYMILESTONEbuildWealth;
                public const string FORMFIELD_PRIMARYMILESTONE_EDUCATIONPLANNING = PRIMARYMILESTONEeducationPlanning;
                /// <summary>
                /// The remaining form fields have their own literals, following the same
                /// "primaryMilestone_" or "secondaryMilestone_" prefix with the goal's name.
                /// </summary>
                public const string FORMFIELD_PRIMARYMILESTONE_RETIREMENT = "primaryMilestone_retirement";
                public const string FORMFIELD_PRIMARYMILESTONE_EMERGENCY = "primaryMilestone_emergency";
                public const string FORMFIELD_SECONDARYMILESTONE_DREAMVACATION = "secondaryMilestone_dreamVacation";
                public const string FORMFIELD_SECONDARYMILESTONE_DREAMWEDDING = "secondaryMilestone_dreamWedding";
            }

            /// <summary>The enrolment's goals' product keys, a new account's type, and the goals screen's headings (the text store's entries).</summary>
            public static class Enrollment
            {
                public const string ACCOUNT_TYPE_NEW = "New";
                public static string HOW_WOULD_YOU_LIKE_TO_USE_YOUR_ACCOUNT => Text(nameof(HOW_WOULD_YOU_LIKE_TO_USE_YOUR_ACCOUNT));
                public static string WHAT_TO_DO_WITH_YOUR_ACCOUNT => Text(nameof(WHAT_TO_DO_WITH_YOUR_ACCOUNT));
                public static string UNDERSTAND_HOW_YOUR_ACCOUNT => Text(nameof(UNDERSTAND_HOW_YOUR_ACCOUNT));
                public static string WHAT_ARE_YOUR_INVESTING_GOAL => Text(nameof(WHAT_ARE_YOUR_INVESTING_GOAL));
                public static string WHAT_ARE_YOUR_FINANCIAL_GOALS => Text(nameof(WHAT_ARE_YOUR_FINANCIAL_GOALS));

                /// <summary>
                /// ResourceManager.GetString returns null when no entry has the name, so a missing
                /// heading yields null rather than an error; a null Culture falls back to the
                /// current UI culture.
                /// </summary>
                private static string Text(string name) => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(name, Jalvitor.Udb.Mobile.Resources.TextResources.Culture);

                public static class Goals
                {
                    /// <summary>
                    /// Both keys equal their names, "TARGET_DATE" and "INVESTMENT_TIME_HORIZON".
                    /// </summary>
                    public const string TARGET_DATE = nameof(TARGET_DATE);
                    public const string INVESTMENT_TIME_HORIZON = nameof(INVESTMENT_TIME_HORIZON);
                }
            }

            /// <summary>The cached screens' content keys.</summary>
            public static class ViewContent
            {
                public static class Content
                {
                    /// <summary>
                    /// The key's value is "NET_ANNUAL_INCOME_KEY"; the two nested classes only
                    /// group it.
                    /// </summary>
                    public const string NET_ANNUAL_INCOME_KEY = nameof(NET_ANNUAL_INCOME_KEY);
                }
            }
        }
    }
}
