using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Tiles.TemplateSelector
{
    public sealed partial class PlanUberTileAccountListTemplateSelector : DataTemplateSelector
    {
        private DataTemplate _accountsDataTemplate;

        private DataTemplate _otherDataTemplate;
        private DataTemplate _lineChartTemplate;
        private DataTemplate _noAccountDataTemplate;

        /// <summary>
        /// All four templates start null.
        /// </summary>
        public DataTemplate AccountsDataTemplate { set => _accountsDataTemplate = value; }
        public DataTemplate OtherDataTemplate { set => _otherDataTemplate = value; }
        public DataTemplate LineChartTemplate { set => _lineChartTemplate = value; }
        /// <summary>
        /// NoAccountsDataTemplate stores into _noAccountDataTemplate, which is singular. The other
        /// three setters match their field names.
        /// </summary>
        public DataTemplate NoAccountsDataTemplate { set => _noAccountDataTemplate = value; }

        /// <summary>
        /// A tile row with chart points gets the line chart, an account row the accounts layout and
        /// an aggregation row the other one; anything that is not a tile row (no account to show)
        /// gets the no-accounts layout.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) => item switch
        {
            UberTileItemObservableModel { NetWorthChartData.Count: > 0 } => _lineChartTemplate,
            UberTileItemObservableModel { ViewCellType: UberTileViewCellType.Account } => _accountsDataTemplate,
            UberTileItemObservableModel => _otherDataTemplate,
            _ => _noAccountDataTemplate
        };
    }
}
