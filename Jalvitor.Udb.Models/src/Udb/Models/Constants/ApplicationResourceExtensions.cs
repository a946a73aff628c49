using System.Linq;
using Jalvitor.Udb.Mobile.Resources;

namespace Jalvitor.Udb.Models.Constants
{
    /// <summary>
    /// The enrollment edit screens' texts (read by entry name from the app's text store) and the
    /// codes of the application's names and applicant types.
    /// </summary>
    public static class ApplicationResourceExtensions
    {
        /// <summary>A name made by the applicant's change (APINames.CreationMethodId).</summary>
        public const int NameHasChanged = 2;
        /// <summary>The application types of a secondary applicant, open and archived.</summary>
        public const int Secondary = 2;
        public const int ArchiveSecondaryId = 4;

        public static string EncompassIncome => TextResources.ResourceManager.GetString(nameof(EncompassIncome));
        public static string EditOccupationSaveAlert => TextResources.EditOccupationSaveAlertLabel ?? string.Empty;

        /// <summary>
        /// The error of a required occupation field: its texts joined, under the code that names it
        /// when the store holds no texts.
        /// </summary>
        public static string OccupationError(string code, params string[] texts)
        {
            var message = string.Join(" ", texts.Where(text => !string.IsNullOrWhiteSpace(text)));
            return string.IsNullOrEmpty(message) ? code : message;
        }
    }

    /// <summary>
    /// The English texts the enrollment edit screens build their messages from.
    /// </summary>
    public static class EnglishResourceConstants
    {
        public static string HowDoYouEarnDetailBase => TextResources.ResourceManager.GetString(nameof(HowDoYouEarnDetailBase));
        public static string IsRequiredEN => TextResources.ResourceManager.GetString(nameof(IsRequiredEN));
    }

    /// <summary>
    /// The tokens the enrollment texts hold in place of the applicant's values.
    /// </summary>
    public static class ApplicationConstantExtensions
    {
        public const string PersonName = "{PersonName}";
    }
}
