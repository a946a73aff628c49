using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Exceptions;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Data;
using System.Runtime.CompilerServices;
using Microsoft.EntityFrameworkCore;
using Jalvitor.Financial.Portal.Api.Core.Filters;
using Jalvitor.Financial.Portal.Api.Core.Filters.Common;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Repositories
{
    /// <summary>
    /// Repository for PreRegisteredUser records, the users registered ahead of sign-up.
    /// </summary>
    public sealed class RegistrationRepository : BaseAsyncRepository<PreRegisteredUser>, IRegistrationRepository
    {
    }
}
