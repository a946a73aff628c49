using Jalvitor.Udb.Mobile.Resources.AppText;

// The labels the loan payment screens read by store and name: each is the entry of its own name in
// the app's text resources (null while the store holds none).
namespace Jalvitor.Udb.Mobile.Core.Resources
{
    public static class Labels
    {
        public static string AdditionalPrincipal => UDBTexts.GetText();
    }
}

namespace Jalvitor.Udb.Mobile.Resources.Borrow
{
    public static class Labels
    {
        public static string AdditionalPrincipalLabel => UDBTexts.GetText();
    }
}

namespace Jalvitor.Udb.Mobile.Resources.Payments
{
    public static class Labels
    {
        public static string NegativeAmounEnterError => UDBTexts.GetText();
    }
}
