using System.Windows.Input;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// An invest account as the invest tile lists it: its nickname (the alias) and display name (the
    /// name), the managed portfolio or trading account it is, the command it opens with, its alert,
    /// and the application in flight behind it (dropped once a newer one takes its place).
    /// </summary>
    public sealed partial class AccountAggregation
    {
        public string AccountNickName { get => AccountAlias; set => AccountAlias = value; }
        public string AccountDisplayName { get => Name; set => Name = value; }
        public ICommand ParentCommand { get; set; }
        public Jalvitor.Udb.Models.Accounts.ManagedPortfolioAccount ManagedPortfolioAccount { get; set; }
        public Jalvitor.Udb.Models.Accounts.SelfDirectedTradingAccount SelfDirectedTradingAccount { get; set; }
        public HomeUberTileAlert HomeUberTileAlertsModel { get; set; }
        public Jalvitor.Udb.Models.Enrollment.YourApplications.AllApplicationsResponse Application { get; set; }

        public void RemoveApplicationFlow() => Application = null;
    }
}
