/*
 * Reads BrivodorApiLog entries through the inherited dbSet by key, as the first entry at a level,
 * or by time range with an optional level filter. The range methods return IQueryable, so nothing
 * runs until the caller enumerates it, and callers can add more filters that go into the same
 * database query.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Data;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using System.Runtime.CompilerServices;
using System;
using System.Linq;
using Jalvitor.Extensions;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Repositories
{
    /// <summary>
    /// Repository for BrivodorApiLog entries, the records whose Timestamp is read back as UTC.
    /// </summary>
    public sealed class GraphQLoggingRepository : BaseAsyncRepository<BrivodorApiLog>, IGraphQLoggingRepository
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GraphQLoggingRepository(BRIVODORDataContext dbContext) : base(dbContext)
        {
        }

        /// <summary>
        /// Find first checks entities the context already tracks before querying, and returns null
        /// for an unknown id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BrivodorApiLog GetLogById(int logId) => dbSet.Find(logId);

        /// <summary>
        /// Returns null when no entry has the level; with no ordering, which matching entry comes
        /// first is up to the database.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BrivodorApiLog GetLogByLevel(string loglevel) => dbSet.FirstOrDefault(l => l.Level == loglevel);

        /// <summary>
        /// Both ends are inclusive, so an entry stamped exactly at from or at to is part of the
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IQueryable<BrivodorApiLog> GetLogsByDates(DateTime from, DateTime to) => dbSet.Where(l => l.Timestamp >= from && l.Timestamp <= to);

        /// <summary>
        /// Adds the level filter on top of GetLogsByDates, so both conditions run as one query.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IQueryable<BrivodorApiLog> GetLogsByDatesAndLevel(DateTime from, DateTime to, string level) => GetLogsByDates(from, to).Where(l => l.Level == level);
    }
}
