using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Models.Enrollment.Shared;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using EnrollAccount = Jalvitor.Udb.Models.Enrollment.Account.Account;

namespace Jalvitor.Udb.Models.Enrollment.Application
{
    /// <summary>
    /// The submitted application's answer as the results screen reads it: the application (itself) with its
    /// decision, the account opened (its id), the routing number, the bundle and managed
    /// portfolio parts, the application's name.
    /// </summary>
    public sealed partial class ApplicationInformation
    {
        public string AccountId { get; set; }
        public Jalvitor.Udb.Mobile.Models.Enrollment.RoutingNumberInformation Routing { get; set; }
        public ApplicationBundling Bundling { get; set; }
        public object MPApplicationDetails { get; set; }
        public string AppName { get; set; }
        public string InternalApplicationId { get; set; }
        public object JalvitorClearing { get; set; }

        /// <summary>Whether the application came from a product link's page (its name says "Add").</summary>
        public bool FromProductLink() => AppName?.StartsWith("Add", StringComparison.OrdinalIgnoreCase) == true;

        /// <summary>The bundle's name: the application's name without its "Add" prefix.</summary>
        public string GetBundleName() => (AppName ?? string.Empty).Replace("Add", string.Empty).Trim();

        /// <summary>
        /// The application as the results read it: its lists made, the account given among its accounts.
        /// </summary>
        public Application ToStandardization()
        {
            Applicant ??= new List<Jalvitor.Elrilia.Models.Enrollment.Applicant.ApplicantPerson>();
            Accounts ??= new List<EnrollAccount>();
            // The application's own product list (its orders) is hidden by the answer's products:
            // read from the orders, else from the products' codes and names.
            var application = (Application)this;
            if (application.Products == null || application.Products.Count == 0)
                application.Products = ProductOrders?.Count > 0 ? ProductOrders
                    : (Products ?? new List<Jalvitor.Udb.Models.Product.SimpleProductDetail>()).Select(product => new ProductOrder { ProductCode = product.ProductCode, ProductName = product.ProductName }).ToList();
            if (Accounts.Count == 0 && Account != null)
                Accounts.Add(Account);
            return this;
        }

    }

    /// <summary>The products the application bundles.</summary>
    public sealed class ApplicationBundling
    {
        public List<ProductOrder> Products { get; set; }
    }

    public sealed partial class ProductOrder
    {
        public Guid ID { get; set; }

        /// <summary>The order's product, from its code (or name).</summary>
        [Newtonsoft.Json.JsonIgnore]
        public ProductType Product
        {
            get => this.GetProduct();
            set => ProductCode = value.ToString();
        }

        public static implicit operator ProductType(ProductOrder order) => order.GetProduct();

        /// <summary>The order as a navigation value: its product.</summary>
        public override string ToString() => Product.ToString();
    }
}
