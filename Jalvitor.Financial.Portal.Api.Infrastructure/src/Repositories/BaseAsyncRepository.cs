using Ardalis.Specification;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Data;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Repositories
{
    /// <summary>
    /// Base class for the first time setup when working with Repository Design Pattern.
    /// </summary>
    public class BaseAsyncRepository<T> : IAsyncRepository<T> where T : class
    {
        /// <summary>
        /// Entity set that Add and Update work against, for the entity type T.
        /// </summary>
        protected DbSet<T> dbSet;

        /// <summary>
        /// The data context that SaveChanges commits.
        /// </summary>
        protected readonly BRIVODORDataContext dbContext;

        /// <summary>
        /// Constructor to plugin the <see cref="BRIVODORDataContext"/> as dependency.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BaseAsyncRepository(BRIVODORDataContext dbContext)
        {
            this.dbContext = dbContext;
            dbSet = dbContext.Set<T>();
        }

        /// <summary>
        /// Add entity to the database.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(T entity, bool saveChanges = true)
        {
            dbSet.Add(entity);
            if (saveChanges)
            {
                SaveChanges();
            }
        }

        /// <summary>
        /// Updated an entity to the database.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Update(T entity, bool saveChanges = true)
        {
            dbSet.Update(entity);
            if (saveChanges)
            {
                SaveChanges();
            }
        }

        /// <summary>
        /// Commits pending changes on the context; callers that pass saveChanges as false to Add or
        /// Update rely on this to persist their work.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveChanges()
        {
            dbContext.SaveChanges();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IQueryable<T> GetAll() => dbSet;
    }
}
