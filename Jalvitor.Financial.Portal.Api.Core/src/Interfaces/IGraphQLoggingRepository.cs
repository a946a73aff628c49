/*
 * Extends the generic async repository for BrivodorApiLog with synchronous lookups: a single log
 * by id or by level, and date-range queries with or without a level.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain;

using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    /// <summary>
    /// Adds log queries to the generic async repository for BrivodorApiLog.
    /// </summary>
    public interface IGraphQLoggingRepository : IAsyncRepository<BrivodorApiLog>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        BrivodorApiLog GetLogById(int logId);

        [MethodImpl(MethodImplOptions.NoInlining)]
        BrivodorApiLog GetLogByLevel(string loglevel);

        /// <summary>
        /// Returning IQueryable lets callers add ordering, paging or more filters before the query
        /// is enumerated.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IQueryable<BrivodorApiLog> GetLogsByDates(DateTime from, DateTime to);

        [MethodImpl(MethodImplOptions.NoInlining)]
        IQueryable<BrivodorApiLog> GetLogsByDatesAndLevel(DateTime from, DateTime to, string level);
    }
}
