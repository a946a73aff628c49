using System.Collections.Generic;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// A product tile's content and the address (of type T) it stands for.
    /// </summary>
    public sealed class BaseProductTileModel<T>
    {
        public BaseProductTileModel(ProductTileModel tileModel, T uri)
        {
            TileModel = tileModel;
            Uri = uri;
        }

        public ProductTileModel TileModel { get; }
        public T Uri { get; }
    }

    /// <summary>
    /// A product tile's rows (the data it inflates), the account's name and its address.
    /// </summary>
    public sealed class ProductTileModel
    {
        public ProductTileModel(List<ProductTileItemObservableModel> dataInflator, string accountName, string accountUri)
        {
            DataInflator = dataInflator;
            AccountName = accountName;
            AccountUri = accountUri;
        }

        public List<ProductTileItemObservableModel> DataInflator { get; }
        public string AccountName { get; }
        public string AccountUri { get; }
    }
}
