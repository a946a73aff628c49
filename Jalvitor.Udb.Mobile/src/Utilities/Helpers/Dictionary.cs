using Jalvitor.Udb.Mobile.Resources.AppText;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// The borrow pages' texts: each literal is the entry of its own name in the app's resources.
    /// </summary>
    public static class Dictionary
    {
        public static class Literals
        {
            public static string TermsBorrow_MakePayment => UDBTexts.GetText();
            public static string Dashboard_RequestPayoff => UDBTexts.GetText();
        }

        public static class Labels
        {
            public static string Dashboard_PayableLabel => UDBTexts.GetText();
            public static string Dashboard_ToLabel => UDBTexts.GetText();
        }

        public static class Sentences
        {
            /// <summary>The breakdown's title: its entry, formatted with the payment's kind and rule.</summary>
            public static string TermsBreakdown_BreakdownTotalMessage(string paymentType, string paymentRule)
                => string.Format(UDBTexts.GetText() ?? string.Empty, paymentType, paymentRule);
        }
    }
}
