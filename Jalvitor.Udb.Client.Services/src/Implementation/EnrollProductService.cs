#region using

using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Product;
using System.Runtime.CompilerServices;

#endregion

namespace Jalvitor.Udb.Client.Services.Implementation
{
    #region using

    #endregion

    /// <summary>
    /// The enroll product service.
    /// </summary>
    public sealed class EnrollProductService : EnrollServiceBase, IEnrollProductService
    {
        public EnrollProductService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        #region Constants

        /// <summary>
        /// The base authentication.
        /// </summary>
        private const string BaseAuth = "api/Products";

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Gets the products.
        /// </summary>
        /// <param name="productCodes"> The product codes. </param>
        /// <param name="cancellationToken">
        /// The cancellation Token.
        /// </param>
        /// <returns>
        /// The <see cref="IEnumerable" />. Collection simple products.
        /// </returns>
        public async Task<IEnumerable<SimpleProduct>> GetProducts(IEnumerable<string> productCodes, CancellationToken cancellationToken)
        {
            // BaseAuth has no trailing slash, so the query starts right after "api/Products". The
            // codes are handed to GetAsync separately from the path segments, and how they are
            // joined onto "?productCodeId=" is left to that overload.
            return await this.GetAsync<IEnumerable<SimpleProduct>>(new[] { BaseAuth, @"?productCodeId=" }, productCodes, cancellationToken);
        }

        /// <summary>
        /// Validates the product verification for EVB.
        /// </summary>
        /// <returns>
        /// The <see cref="JalvitorResult"/>.
        /// </returns>
        public async Task<JalvitorResult<ProductVerification>> ValidateProductVerificationEvb(IEnumerable< string> productCodes, CancellationToken cancellationToken)
        {
            // The segment starts with a slash because BaseAuth lacks one, giving
            // "api/Products/validation/evb/web/". The product codes travel through the same
            // GetAsync overload used by GetProducts.
            return await this.GetAsync<JalvitorResult<ProductVerification>>(
                new[]
                    {
                        BaseAuth, "/validation/evb/web/" 
                    },productCodes,
                cancellationToken);
        }

        #endregion
    

        public Task<JalvitorResult<ProductVerification>> GetProductsVerification(IEnumerable<string> productCodes, CancellationToken cancellationToken)
        {
            return ValidateProductVerificationEvb(productCodes, cancellationToken);
        }
    }
}
