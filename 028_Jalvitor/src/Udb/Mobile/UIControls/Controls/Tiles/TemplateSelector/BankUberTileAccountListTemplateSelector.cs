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

    }
}
