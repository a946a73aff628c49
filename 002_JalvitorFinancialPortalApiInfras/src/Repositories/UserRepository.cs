using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Exceptions;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Data;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using System.Runtime.CompilerServices;
using Microsoft.EntityFrameworkCore;
using Jalvitor.Financial.Portal.Api.Core.Filters;
using Jalvitor.Extensions;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Repositories
{
    /// <summary>
    /// Repository for BrivodorUser records; it implements the same IUserRepository that the security
    /// service receives.
    /// </summary>
    public sealed class UserRepository : BaseAsyncRepository<BrivodorUser>, IUserRepository
    {
    }
}
