using Jalvitor.Elrilia.Models.Enums;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Observable
{
    /// <summary>
    /// A sub-page a details screen opens: the app's module, with its title, its parameter and the
    /// invest account it is opened for.
    /// </summary>
    public sealed class AppNavigationBottomSheet
    {
        public AppNavigationBottomSheet(AppModuleType module, string title, object parameter, SelfDirectedTradingAccount account)
        {
            Module = module;
            Title = title;
            Parameter = parameter;
            Account = account;
        }

        public AppModuleType Module { get; }
        public string Title { get; }
        public object Parameter { get; }
        public SelfDirectedTradingAccount Account { get; }

        /// <summary>The shell route of the module's page: the invest portfolio is the Invest tab's.</summary>
        public string Route => Module == AppModuleType.InvestPortfolio ? "//Invest" : null;
    }
}
