/*
 * Declares a logging service whose GraphQL logging repository is resolved from the service
 * provider on first read and cached in a field.
 */
using System;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;
using Ardalis.Specification;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Microsoft.Extensions.Configuration;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Integration.Core.DTOs;
using Jalvitor.Financial.Portal.Api.Infrastructure.Helpers;
using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Services
{
    public sealed class BrivodorApiLoggingService : IBrivodorApiLoggingService
    {
        private readonly IServiceProvider _serviceProvider;
        private readonly ILogger<BrivodorApiLoggingService> _logger;
        /// <summary>
        /// Because this field is public, it can be assigned from outside; once it is set, the
        /// GraphQLoggingRepository getter returns it without asking the service provider.
        /// </summary>
        public IGraphQLoggingRepository _graphQLoggingRepository;

        IGraphQLoggingRepository GraphQLoggingRepository
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _graphQLoggingRepository ??= _serviceProvider.GetService<IGraphQLoggingRepository>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BrivodorApiLoggingService(IServiceProvider serviceProvider, ILogger<BrivodorApiLoggingService> logger)
        {
        }
    }
}
