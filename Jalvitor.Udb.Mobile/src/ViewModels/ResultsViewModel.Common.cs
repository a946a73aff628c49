namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class ResultsViewModel
    {
        /// <summary>
        /// The results' blank text and the result's icons (the approval's, and the financial
        /// account's a ChexSystems error shows). Nested: in this namespace `Common` names the
        /// `Jalvitor.Udb.Common` namespace, which can hold no value.
        /// </summary>
        static class Common
        {
            public const string BLANK = "";
            public const string FinancialAccount = "financial_account.png";
            public const string ApprovalIcon = "approval_icon.png";
        }

        /// <summary>
        /// The query keys the results read: the boarding's HR address, and the flag of criminal
        /// records the error page is handed. (The base's own NavigationParameters is private.)
        /// </summary>
        static new class NavigationParameters
        {
            public const string HRUrl = Core.Models.Enrollment.Shared.CommonParameterNames.HRUrl;
            public const string CriminalRecordsAvailable = nameof(CriminalRecordsAvailable);
        }
    }
}
