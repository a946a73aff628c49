/*
 * The result of a product check: valid or not, bundle or not, and its product codes.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Product
{
    public sealed class ProductVerification
    {
        public bool IsValid { get; set; }
        public bool IsBundle { get; set; }
        public IEnumerable<ProductCodeAndAppType> ProductCodes { get; set; }
    }
}
