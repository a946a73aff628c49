using System.Linq;
using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    /// <summary>
    /// Generic repository over one entity set of the data context. Add and Update save at once
    /// unless saveChanges is false; SaveChanges then commits the pending work.
    /// </summary>
    public interface IAsyncRepository<T> where T : class
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Add(T entity, bool saveChanges = true);

        [MethodImpl(MethodImplOptions.NoInlining)]
        void Update(T entity, bool saveChanges = true);

        [MethodImpl(MethodImplOptions.NoInlining)]
        void SaveChanges();

        /// <summary>
        /// The entity set as a query, for lookups by the services.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IQueryable<T> GetAll();
    }
}
