namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        public static partial class Constants
        {
            /// <summary>
            /// The employment statuses the employment screen tells apart.
            /// </summary>
            public const string EmploymentEmployed = "Employed";
            public const string EmploymentRetired = "Retired";
            public const string EmploymentStudent = "Student";

            /// <summary>
            /// The query keys of the two address lines handed to the employment screen.
            /// </summary>
            public const string Key = nameof(Key);
            public const string Value = nameof(Value);

            /// <summary>
            /// The employment screen's texts, from the app's text store.
            /// </summary>
            public static string Selection_States => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(Selection_States)];
            public static string EmploymentInformation => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(EmploymentInformation)];
            public static string EmploymentException => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(EmploymentException)];
            public static string OkayUpper => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(OkayUpper)];
        }
    }
}
