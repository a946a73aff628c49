/*
 * Declares two product lookups that each take a collection of product codes. One returns
 * SimpleProduct items, and the other returns a ProductVerification wrapped in a JalvitorResult.
 */
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Product;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services
{
    public interface IEnrollProductService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<SimpleProduct>> GetProducts(IEnumerable<string> productCodes, CancellationToken cancellationToken);
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult<ProductVerification>> GetProductsVerification(IEnumerable<string> productCodes, CancellationToken cancellationToken);
    }
}
