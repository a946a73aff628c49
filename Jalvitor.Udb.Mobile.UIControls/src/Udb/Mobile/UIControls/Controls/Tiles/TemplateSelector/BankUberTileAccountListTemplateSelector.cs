using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Tiles.TemplateSelector
{
    public sealed partial class BankUberTileAccountListTemplateSelector : DataTemplateSelector
    {
        private DataTemplate _accountsDataTemplate;
        private DataTemplate _otherDataTemplate;
        private DataTemplate _bundlingDataTemplate;
        private DataTemplate _accountNotGeneratedTemplate;

        /// <summary>
        /// Assigned from XAML through these write-only properties. Any template that is not
        /// assigned stays null.
        /// </summary>
        public DataTemplate AccountsDataTemplate { set => _accountsDataTemplate = value; }
        public DataTemplate OtherDataTemplate { set => _otherDataTemplate = value; }
        public DataTemplate BundlingDataTemplate { set => _bundlingDataTemplate = value; }
        public DataTemplate AccountNotGeneratedTemplate { set => _accountNotGeneratedTemplate = value; }

        /// <summary>
        /// An application in flight gets the bundling layout when it is a bundle and the
        /// not-generated layout (its account is not opened yet) otherwise; an account row gets the
        /// accounts layout, and an aggregation row or any other item the other one.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) => item switch
        {
            AllApplicationsResponse { IsBundle: true } => _bundlingDataTemplate,
            AllApplicationsResponse => _accountNotGeneratedTemplate,
            UberTileItemObservableModel { ViewCellType: UberTileViewCellType.Account } => _accountsDataTemplate,
            _ => _otherDataTemplate
        };
    }
}
