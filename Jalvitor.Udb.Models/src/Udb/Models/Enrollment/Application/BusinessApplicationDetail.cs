using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Models.Product;

namespace Jalvitor.Udb.Models.Enrollment.Application
{
    /// <summary>
    /// An application's request as the account services step reads it: the products requested and
    /// the orders that can be placed for them, each product's place (primary or added) and the place
    /// of the product being enrolled.
    /// </summary>
    public sealed class BusinessApplicationDetail
    {
        public BusinessRequestDetails RequestDetails { get; set; } = new BusinessRequestDetails();
        public List<ProductRelationship> ProdRelationships { get; set; } = new List<ProductRelationship>();
        public ProductSet PrdoductSet { get; set; } = new ProductSet();

        /// <summary>
        /// The request of the application read: its products; its product orders; its order details' products in their place (the first primary, the others
        /// added); the set enrolled is primary while the application holds one product.
        /// </summary>
        public static BusinessApplicationDetail From(ApplicationInformation application)
        {
            var orders = application?.ProductOrders ?? new List<ProductOrder>();
            var products = application?.Products ?? new List<SimpleProductDetail>();
            return new BusinessApplicationDetail
            {
                RequestDetails = new BusinessRequestDetails { Products = products.Cast<SimpleProduct>().ToList(), Order = new BusinessOrder { ProductOrders = orders } },
                ProdRelationships = (application?.ProductOrderDetails ?? new List<DetailProduct>())
                    .Select((product, index) => new ProductRelationship { ProductOption = index == 0 ? "Primary" : "Secondary", ProductDetail = product }).ToList(),
                PrdoductSet = new ProductSet { ProductOption = products.Count <= 1 ? "Primary" : "Secondary" }
            };
        }
    }

    public sealed class BusinessRequestDetails
    {
        public List<SimpleProduct> Products { get; set; } = new List<SimpleProduct>();
        public BusinessOrder Order { get; set; } = new BusinessOrder();
    }

    public sealed class BusinessOrder
    {
        public List<ProductOrder> ProductOrders { get; set; } = new List<ProductOrder>();
    }

    public sealed class ProductRelationship
    {
        public string ProductOption { get; set; }
        public DetailProduct ProductDetail { get; set; }
    }

    public sealed class ProductSet
    {
        public string ProductOption { get; set; }
    }
}
