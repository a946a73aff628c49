using System.Collections.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices
{
    /// <summary>
    /// Product Services Vertical Group Display Model
    /// </summary>
    public sealed class ProductServicesVerticalGroupDisplayModel : ObservableCollection<ProductServicesVerticalDisplayModel>
    {
        /// <summary>
        /// The group is itself the collection of rows. GroupTitle has a private setter and nothing
        /// here assigns it, so it stays null.
        /// </summary>
        string _groupTitle = null!;
        public string GroupTitle
        {
            get { return _groupTitle; }
            private set { _groupTitle = value; }
        }
    }
}
