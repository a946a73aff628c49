using System.Collections.Generic;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    /// <summary>
    /// The screen of a product tile the portfolio opens (its options tile; the portfolio names it and
    /// no file holds it): the tile handed on.
    /// </summary>
    public sealed class ProductTileViewModel : BaseViewModel, IQueryAttributable
    {
        public ProductTileResourceModel ProductTile { get; set; }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.TryGetValue(nameof(ProductTile), out var tile))
                ProductTile = JsonConvert.DeserializeObject<ProductTileResourceModel>(tile);
        }
    }
}
