using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Exceptions;
using Jalvitor.Financial.Portal.Api.Core.Filters.Common;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Data;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using System.Runtime.CompilerServices;
using Jalvitor.Financial.Portal.Api.Core.Extensions;
using Jalvitor.Extensions;
using Jalvitor.Financial.Portal.Api.Core.Filters;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Repositories
{
    /// <summary>
    /// Repository for BrivodorApiLog entries, the records whose Timestamp is read back as UTC.
    /// </summary>
    public sealed class GraphQLoggingRepository : BaseAsyncRepository<BrivodorApiLog>, IGraphQLoggingRepository
    {
        
    }
}
