/*
 * Keeps the dependencies of the portal's authentication service. The service provider, logger,
 * mapper, identity login client and cryptography service come in through the constructor, and nine
 * others are resolved from the service provider the first time their property is read. Each lazy
 * property stores what it resolves in its backing field, so later reads reuse that instance for
 * the life of this object. The backing fields are plain private fields, not readonly, because the
 * getters assign them after construction.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Helpers;
using Jalvitor.Identity.Client.Enums;
using Jalvitor.Identity.Client.Models;
using Jalvitor.Integration.Core.DTOs;
using AutoMapper;
using IdentityClient.Models.Response;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Services
{
    public sealed class AuthenticationService : IAuthenticationService
    {
        /// <summary>
        /// Source of every lazily resolved dependency below, so it must be set before any of those
        /// properties is read.
        /// </summary>
        private readonly IServiceProvider _serviceProvider;
        private readonly ILogger<AuthenticationService> _logger;
        private readonly IMapper _mapper;

        /// <summary>
        /// The login client and the cryptography service are taken from the constructor, so unlike
        /// the other fields they have no lazy property.
        /// </summary>
        Jalvitor.Identity.Client.Contracts.ILoginService
            _identityClientLogin;

        Jalvitor.Identity.Client.Contracts.IIdentityService
            _identityClientProfile;

        IIdentityService _identityService;
        Jalvitor.Properties.Services.IPropertyBagService _propertyBagService;
        ScopedProperties _scopedProperties;
        IUserRepository _userRepository;
        IAppProperties _appProperties;
        ILoggingService _loggingService;
        IUserSecurityService _userSecurityService;
        ICryptographyService _cryptographyService;
        IBrandHelper _brandHelper;

        /// <summary>
        /// When the service provider has no registration, GetService returns null and the field
        /// stays null, so the next read asks the provider again. The other lazy properties behave
        /// the same way.
        /// </summary>
        ScopedProperties ScopedProperties
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _scopedProperties ??= _serviceProvider.GetService<ScopedProperties>();
        }
        IUserRepository UserRepository
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _userRepository ??= _serviceProvider.GetService<IUserRepository>();
        }
        IAppProperties AppProperties
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _appProperties ??= _serviceProvider.GetService<IAppProperties>();
        }

        /// <summary>
        /// This is the identity client contract, named in full; the IdentityService property below
        /// uses the unqualified IIdentityService, which is found through this file's usings rather
        /// than the Contracts namespace.
        /// </summary>
        Jalvitor.Identity.Client.Contracts.IIdentityService IdentityClientProfile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _identityClientProfile ??= _serviceProvider.GetService<Jalvitor.Identity.Client.Contracts.IIdentityService>();
        }

        IIdentityService IdentityService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _identityService ??= _serviceProvider.GetService<IIdentityService>();
        }

        Jalvitor.Properties.Services.IPropertyBagService PropertyBagService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _propertyBagService ??= _serviceProvider.GetService<Jalvitor.Properties.Services.IPropertyBagService>();
        }

        ILoggingService LoggingService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _loggingService ??= _serviceProvider.GetService<ILoggingService>();
        }

        IUserSecurityService UserSecurityService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _userSecurityService ??= _serviceProvider.GetService<IUserSecurityService>();
        }

        IBrandHelper BrandHelper
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _brandHelper ??= _serviceProvider.GetService<IBrandHelper>();
        }

        /// <summary>
        /// Only stores its arguments and resolves nothing, so construction does not depend on the
        /// lazily resolved registrations.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AuthenticationService(IServiceProvider serviceProvider,
            ILogger<AuthenticationService> logger,
            IMapper mapper,
            Jalvitor.Identity.Client.Contracts.ILoginService identityClientLogin,
            ICryptographyService cryptographyService)
        {
            _serviceProvider = serviceProvider;
            _logger = logger;
            _mapper = mapper;
            _identityClientLogin = identityClientLogin;
            _cryptographyService = cryptographyService;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ThrowUnauthorizedException(string reason) {}
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ThrowServiceUnavailableException(string reason) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateLastLogin(int userId) { }
    }
}
