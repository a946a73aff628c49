using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Resources;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// The borrow pages' texts: each literal is the entry of its own name in the app's resources.
    /// </summary>
    public static class Dictionary
    {
        public static class Literals
        {
            private static string GetText([CallerMemberName] string key = null) => AppResources.ResourceManager.GetString(key, AppResources.Culture);

            public static string TermsBorrow_MakePayment => GetText();
        }
    }
}
