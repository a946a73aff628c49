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
    }
}
