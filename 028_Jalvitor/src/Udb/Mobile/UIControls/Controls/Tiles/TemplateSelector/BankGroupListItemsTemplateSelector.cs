using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Tiles.TemplateSelector
{
    public sealed partial class BankGroupListItemsTemplateSelector : DataTemplateSelector
    {
        private DataTemplate _accountsDataTemplate;
        private DataTemplate _bundlingDataTemplate;
        private DataTemplate _accountNotGeneratedTemplate;

        /// <summary>
        /// Write-only setters let XAML assign the templates. Any template left unset stays null.
        /// </summary>
        public DataTemplate AccountsDataTemplate { set => _accountsDataTemplate = value; }
        public DataTemplate BundlingDataTemplate { set => _bundlingDataTemplate = value; }
        public DataTemplate AccountNotGeneratedTemplate { set => _accountNotGeneratedTemplate = value; }
    }
}
