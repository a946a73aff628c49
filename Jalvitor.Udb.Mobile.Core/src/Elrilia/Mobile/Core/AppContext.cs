using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Elrilia.Mobile.Core
{
    /// <summary>
    /// The app's shared context as the Elrilia sheets read it: its view model, which formats the
    /// amounts they show.
    /// </summary>
    public static class AppContext
    {
        public static AppContextViewModel ViewModel { get; } = new AppContextViewModel();
    }

    public sealed class AppContextViewModel
    {
        /// <summary>The user's designation, as the wire's cut-off request names it.</summary>
        public string Designation { get; set; }

        /// <summary>An amount as money (the app's currency text).</summary>
        public string GetMoneyByTypeValue(decimal amount) => CurrencyHelper.GenerateCurrencyString(amount);
    }
}
