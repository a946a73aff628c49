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
        }
    }
}
