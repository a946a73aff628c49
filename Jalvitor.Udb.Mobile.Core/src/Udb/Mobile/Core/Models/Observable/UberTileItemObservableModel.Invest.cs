using System.Collections.ObjectModel;
using System.Windows.Input;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// The invest tile's rows: the product's title and minimum, its icon, the accounts it groups
    /// (each opening its overview through the row's command), the account or application behind it,
    /// its alert and warning indicator, and the action that continues an application.
    /// </summary>
    public partial class UberTileItemObservableModel
    {
        public UberTileItemObservableModel()
        {
        }

        /// <summary>A row whose children (its accounts) start as an empty list to add to.</summary>
        public UberTileItemObservableModel(bool initializeChildren) : this()
        {
            if (initializeChildren)
                AccountAggregation = new ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.AccountAggregation>();
        }

        public string HeaderTitle { get; set; }
        public string MinimumAmount { get; set; }
        public string Icon { get; set; }
        public ICommand ParentCommand { get; set; }
        public ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.AccountAggregation> AccountAggregation { get; set; }

        public Jalvitor.Udb.Models.Accounts.ManagedPortfolioAccount ManagedPorfoliosAccount { get; set; }
        public Jalvitor.Udb.Models.Accounts.SelfDirectedTradingAccount SelfDirectedTradingAccount { get; set; }

        /// <summary>The application behind the row, whether its account is ready, and whether its notice was seen.</summary>
        public Jalvitor.Udb.Models.Enrollment.YourApplications.AllApplicationsResponse Application { get; set; }
        public bool IsActive { get; set; }
        public bool IsNotificationViewed { get; set; }

        public Jalvitor.Udb.Mobile.Core.Models.HomeUberTileAlert HomeUberTileAlertsModel { get; set; }
        public IndicatorModel Indicator { get; set; }

        public string ActionName { get; set; }
        public ICommand ActionCommand { get; set; }
    }

    /// <summary>A default row of the invest tile (a product offered), with the welcome modal it opens.</summary>
    public class UberTileItem : UberTileItemObservableModel
    {
        public string ModalTitle { get; set; }
        public string ModalSubtitle { get; set; }
    }

    /// <summary>The invest tile's default rows: the managed portfolio and self-directed investing offers.</summary>
    public sealed class HomeUbertileIAWithoutPlusEnroll
    {
        public UberTileItem ManagedPortfolio { get; set; }
        public UberTileItem SelfDirectedInvesting { get; set; }
    }

    /// <summary>A row's indicator: its theme and whether it animates.</summary>
    public sealed class IndicatorModel
    {
        public Indicator Theme { get; set; }
        public bool ShouldAnimate { get; set; }
    }

    public enum Indicator
    {
        None,
        Warning
    }

    /// <summary>A chart point whose date is held as its text (month/day/year).</summary>
    public class DateFormattedDataItem : DataItem
    {
        public new string Date
        {
            get => base.Date?.ToString("MM/dd/yy", System.Globalization.CultureInfo.InvariantCulture);
            set => base.Date = value == null ? null : System.DateTime.ParseExact(value, "MM/dd/yy", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
