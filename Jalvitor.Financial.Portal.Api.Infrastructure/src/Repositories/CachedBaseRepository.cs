/*
 * Gives a concrete generic repository for any entity class by passing the data context to
 * BaseAsyncRepository. It adds no members of its own, so every operation comes from the base
 * class.
 */
using Jalvitor.Extensions;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Data;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Logging;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Repositories
{
    /// <summary>
    /// Generic repository for any reference-type entity, built on the shared async base.
    /// </summary>
    public sealed class CachedBaseRepository<TEntity> : BaseAsyncRepository<TEntity> where TEntity : class
    {
        /// <summary>
        /// The class constraint on TEntity limits it to reference types, and the single context is
        /// handed on unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CachedBaseRepository(BRIVODORDataContext dbContext) : base(dbContext)
        {
        }
    }
}
