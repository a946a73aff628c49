using AutoMapper;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Extensions;
using Jalvitor.Identity.Client.Contracts;
using Jalvitor.Identity.Client.Entities.FinSight;
using Jalvitor.Identity.Client.Enums.Requests;
using Jalvitor.Identity.Client.Models.Requests;
using Jalvitor.Properties.Services;
using Jalvitor.Udb.Models.Services.Interfaces;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Security.Claims;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Services
{
    public sealed partial class UserIdentityService : IUserIdentityService
    {
        private readonly IServiceProvider _serviceProvider;
        private readonly ILogger<UserIdentityService> _logger;
        private readonly IMapper _mapper;
        private IClientHttpTools _clientHttpTools;
        private readonly HttpClient _httpClient;     
       
        private Jalvitor.Identity.Client.Contracts.IIdentityService _identityClient;
        private Core.Interfaces.IIdentityService _identityService;
        private IUserRepository _userRepository;
        private ICryptographyService _cryptographyService;
        private IPropertyBagService _propertyBagService;

        /// <summary>
        /// Built by GetPropertyBags on first access and cached in the field afterward.
        /// </summary>
        private IPropertyBagService PropertyBagService => _propertyBagService ?? (_propertyBagService = GetPropertyBags());
        /// <summary>
        /// Resolved on first use so the identity client is created only when a call needs it.
        /// GetRequiredService throws InvalidOperationException if it is not registered.
        /// </summary>
        private Jalvitor.Identity.Client.Contracts.IIdentityService IdentityClientProfile => _identityClient ?? (_identityClient = _serviceProvider.GetRequiredService<Jalvitor.Identity.Client.Contracts.IIdentityService>());
        private Core.Interfaces.IIdentityService IdentityService => _identityService ?? (_identityService = _serviceProvider.GetRequiredService<Core.Interfaces.IIdentityService>());
        private IUserRepository UserRepository => _userRepository ?? (_userRepository = _serviceProvider.GetRequiredService<IUserRepository>());
        /// <summary>
        /// The constructor already sets this helper, so the container is consulted only if null was
        /// injected.
        /// </summary>
        private IClientHttpTools ClientHttpTools => _clientHttpTools ?? (_clientHttpTools = _serviceProvider.GetRequiredService<IClientHttpTools>());

        /// <summary>
        /// Only the cryptography service and the HTTP helper are taken directly. The other
        /// dependencies come from the provider on demand.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UserIdentityService(IServiceProvider serviceProvider, ILogger<UserIdentityService> logger, IMapper mapper, IClientHttpTools clientHttpTools, ICryptographyService cryptographyService)
        {                      
            _serviceProvider = serviceProvider;
            _logger = logger;
            _mapper = mapper;
            _clientHttpTools = clientHttpTools;
            _cryptographyService = cryptographyService;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SyncUserWithSitecore(UserIdentity userData, HttpClient currentClient, System.Net.CookieContainer sitecoreCookie, string UserIdentifyUrl)
        {
          
        }

       
    }
}
