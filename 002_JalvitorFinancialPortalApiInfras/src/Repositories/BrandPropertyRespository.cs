using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Exceptions;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Data;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using System.Runtime.CompilerServices;
using Microsoft.EntityFrameworkCore;
using Jalvitor.Extensions;
using Jalvitor.Financial.Portal.Api.Core.Filters;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Repositories
{
    /// <summary>
    /// Repository for BrandProperty records on top of the shared async base repository.
    /// </summary>
    public sealed class BrandPropertyRespository : BaseAsyncRepository<BrandProperty>, IBrandPropertyRepository
    {
        
    }
}
