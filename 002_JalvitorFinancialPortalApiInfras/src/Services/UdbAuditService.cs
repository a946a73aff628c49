using AutoMapper;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Udb.Models.Enums.Operations;
using System.Runtime.CompilerServices;
using System.Security.Claims;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Services
{
    /// <summary>
    /// Records audit history through the historic service, with AutoMapper converting the audit
    /// DTOs.
    /// </summary>
    public sealed class UdbAuditService : IUdbAuditService
    {
        private readonly IHistoricService _historicService;
        private readonly IMapper _mapper;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UdbAuditService(IHistoricService historicService, IMapper mapper )
        {
            _historicService = historicService;
            _mapper = mapper;
        }

    }
}
