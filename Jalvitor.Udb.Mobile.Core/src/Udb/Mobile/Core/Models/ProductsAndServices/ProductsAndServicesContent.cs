using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices
{
    /// <summary>
    /// The products and services content: the products the screen lists.
    /// </summary>
    public sealed class ProductsAndServicesSiteCoreModel
    {
        public List<ProductDetail> ProductsAndServices { get; set; } = new List<ProductDetail>();
    }

    /// <summary>
    /// An item of the site's content: the template it is shown with, its title and its text.
    /// </summary>
    public sealed class AssetItem
    {
        public string TemplateName { get; set; }
        public string Title { get; set; }
        public string AssetContent { get; set; }
    }

    /// <summary>
    /// A content entry the site keeps under an id: its items and its data model (JSON).
    /// </summary>
    public sealed class SiteCoreContent
    {
        public List<AssetItem> AssetContent { get; set; } = new List<AssetItem>();
        public string DataModel { get; set; }
    }

    /// <summary>
    /// The disclosures of the investment and bank products.
    /// </summary>
    public sealed class PandaDataSourceInstanceDataModel
    {
        public AssetItem InvestmentDisclosures { get; set; }
        public AssetItem BankDisclosures { get; set; }
    }
}
