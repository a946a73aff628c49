using Jalvitor.Udb.Models.Enrollment.YourApplications;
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

        /// <summary>
        /// An application in flight gets the bundling layout when it is a bundle and the
        /// not-generated layout otherwise; every other item (an account) the accounts layout.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) => item switch
        {
            AllApplicationsResponse { IsBundle: true } => _bundlingDataTemplate,
            AllApplicationsResponse => _accountNotGeneratedTemplate,
            _ => _accountsDataTemplate
        };
    }
}
