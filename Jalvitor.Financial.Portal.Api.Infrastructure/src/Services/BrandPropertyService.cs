/*
 * Builds the list of named properties for a brand, optionally overlaid with a user brand's
 * properties. Repositories are resolved from the service provider on first use and cached.
 * GetBrandProperties reads the brand's rows first and the user brand's rows second into one
 * case-insensitive dictionary, so the second read overrides the first, and then projects the
 * entries into view models.
 */
using System;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Microsoft.AspNetCore.Http;
using Jalvitor.Integration.Core.DTOs;
using Microsoft.Extensions.Options;
using Microsoft.Extensions.Configuration;
using AutoMapper;
using Jalvitor.Identity.Client.Models;
using Newtonsoft.Json;
using Microsoft.AspNetCore.WebUtilities;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Infrastructure.Helpers;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Services
{
    public sealed class BrandPropertyService : IBrandPropertyService
    {
        private readonly IServiceProvider _serviceProvider;
        private readonly ILogger<BrandPropertyService> _logger;
        private readonly IMapper _mapper;
        IBrandPropertyRepository _brandPropertyRepository;
        IFacingBrandPropertyRepository _facingBrandPropertyRespository;
        IUserBrandPropertyRepository _userBrandPropertyRepository;
        ScopedProperties _scopedProperties;

        /// <summary>
        /// A null from GetService leaves the field null, so the provider is asked again on the next
        /// read; the three other lazy properties do the same.
        /// </summary>
        IBrandPropertyRepository BrandPropertyRepository
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _brandPropertyRepository ??= _serviceProvider.GetService<IBrandPropertyRepository>();
        }

        IFacingBrandPropertyRepository FacingBrandPropertyRepository
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _facingBrandPropertyRespository ??= _serviceProvider.GetService<IFacingBrandPropertyRepository>();
        }
        IUserBrandPropertyRepository UserBrandPropertyRepository
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _userBrandPropertyRepository ??= _serviceProvider.GetService<IUserBrandPropertyRepository>();
        }
        ScopedProperties ScopedProperties
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _scopedProperties ??= _serviceProvider.GetService<ScopedProperties>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BrandPropertyService(IServiceProvider serviceProvider,
            ILogger<BrandPropertyService> logger,
            IMapper mapper
        )
        {
            _serviceProvider = serviceProvider;
            _logger = logger;
            _mapper = mapper;
        }

        /// <summary>
        /// The brand's properties by name; with a user brand, that brand's properties of the same
        /// name take their place and its other properties are added.
        /// </summary>
        public IEnumerable<BrandPropertyViewModel> GetBrandProperties(int brandId, int? userBrand = null)
        {
            // Names compare without case, so a user brand's "theme" replaces the brand's "Theme".
            // The dictionary keeps the key stored first, so the result shows "Theme" with the user
            // brand's value.
            var properties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // A null result from the repository counts as no properties, and two brand rows with
            // the same name leave only the later one.
            foreach (var property in BrandPropertyRepository.GetBrandProperties(brandId) ?? Enumerable.Empty<BrandProperty>())
                properties[property.Name] = property.Value;

            if (userBrand.HasValue)
            {
                // The int is cast straight to JalvitorBrand, so the repository receives whatever
                // number was passed.
                foreach (var property in UserBrandPropertyRepository.GetUserBrandProperties((JalvitorBrand)userBrand.Value) ?? Enumerable.Empty<UserBrandProperty>())
                    properties[property.Name] = property.Value;
            }

            _logger.LogDebug("{Count} properties for brand {BrandId}, user brand {UserBrand}", properties.Count, brandId, userBrand);
            // ToList gives the caller a fixed list, and the dictionary promises no particular
            // order of names. Example: brand {Logo=a, Theme=b} and user brand {theme=c, Footer=d}
            // give Logo=a, Theme=c, Footer=d.
            return properties.Select(p => new BrandPropertyViewModel { Name = p.Key, Value = p.Value }).ToList();
        }
    }
}
