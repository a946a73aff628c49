using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Tiles.TemplateSelector
{
    public sealed partial class BorrowUberTileAccountListTemplateSelector : DataTemplateSelector
    {
        private DataTemplate _accountsDataTemplate;

        private DataTemplate _otherDataTemplate;
        /// <summary>
        /// Write-only. The templates come from whoever declares the selector, and they default to
        /// null.
        /// </summary>
        public DataTemplate AccountsDataTemplate { set => _accountsDataTemplate = value; }
        public DataTemplate OtherDataTemplate { set => _otherDataTemplate = value; }

        /// <summary>
        /// The tile row's ViewCellType picks the cell: an account row gets the accounts layout;
        /// an aggregation row, or any other item, the other one.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
            => item is UberTileItemObservableModel { ViewCellType: UberTileViewCellType.Account } ? _accountsDataTemplate : _otherDataTemplate;
    }
}
