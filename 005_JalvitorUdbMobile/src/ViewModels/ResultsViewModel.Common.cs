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
    }
}
