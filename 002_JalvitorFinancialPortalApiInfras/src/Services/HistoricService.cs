using System;
using System.Collections.Generic;
using Jalvitor.Identity.Client.Models;
using AutoMapper;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Udb.Models.Historic;
using Jalvitor.Udb.Models.History;
using Newtonsoft.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Jalvitor.Integration.Core.DTOs;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Financial.Portal.Api.Infrastructure.Helpers;
using System.Runtime.CompilerServices;
using System.Net.Http;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Services
{
    /// <summary>
    /// Builds a single user action record: fields are collected first, and then one RegisterSuccess
    /// or RegisterFailure call records the outcome.
    /// </summary>
    public sealed class HistoricService : IHistoricService
    {
        private readonly IServiceProvider _serviceProvider;
        IUdbHistoricService _udbHistoricService;
        IUdbAuditService _udbAuditService;
        private readonly IMapper _mapper;
        /// <summary>
        /// Fields accumulate here across the AddField and AddFields calls until an outcome is
        /// registered.
        /// </summary>
        private List<Jalvitor.Udb.Models.Historic.UserActionField> _fields;
        /// <summary>
        /// The current action is shared by all of the Add and Register calls on this instance, so
        /// one instance should serve only one action at a time.
        /// </summary>
        private UserAction _historicAction;
        private readonly IAsyncRepository<UserAction> _historicRepository;
        private readonly IAsyncRepository<UserActionEventCategory> _categoryRepository;
        private readonly IAsyncRepository<UserActionEvent> _eventRepository;
        private readonly ILogger _logger;

        /// <summary>
        /// Resolved lazily; a missing registration gives null, and the lookup is tried again on the
        /// next access.
        /// </summary>
        IUdbHistoricService UdbHistoricService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _udbHistoricService ??= _serviceProvider.GetService<IUdbHistoricService>();
        }

        IUdbAuditService UdbAuditService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _udbAuditService ??= _serviceProvider.GetService<IUdbAuditService>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HistoricService(IServiceProvider serviceProvider, IMapper mapper)
        {
        }

        /// <summary>
        /// Write-only: callers set the action, and only this class reads it back.
        /// </summary>
        public UserAction HistoricAction
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddField(Jalvitor.Udb.Models.Historic.UserActionField field)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddField(string field, string value)
        {
        }

        /// <summary>
        /// Accepts the portal domain field type, as opposed to the Udb model overload above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddField(Jalvitor.Financial.Portal.Api.Core.Domain.UserActionField userActionFieldDto)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddFields(IEnumerable<Jalvitor.Udb.Models.Historic.UserActionField> fields)
        {
        }

        /// <summary>
        /// The params overload also accepts zero arguments, and it is chosen over the IEnumerable
        /// overload when separate fields are passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddFields(params Jalvitor.Udb.Models.Historic.UserActionField[] fields)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddFields(IEnumerable<Jalvitor.Financial.Portal.Api.Core.Domain.UserActionField> fields)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RegisterFailure(Exception ex)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RegisterFailure(string message)
        {
        }

        /// <summary>
        /// Takes the action type, user and event names explicitly instead of relying on an already
        /// assigned HistoricAction.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RegisterFailure(
            string message,
            Udb.Models.Enums.UserActionType actionType,
            int userId,
            string eventCategoryName,
            string userActionEvent
        )
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RegisterSuccess(string message)
        {
        }

        /// <summary>
        /// Success counterpart of the explicit RegisterFailure overload, taking the same
        /// parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RegisterSuccess(
            string message,
            Udb.Models.Enums.UserActionType actionType,
            int userId,
            string eventCategoryName,
            string userActionEvent
        )
        {
        }

        /// <summary>
        /// Checks the current action before it is registered.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateHistoricAction()
        {
        }

        /// <summary>
        /// Both names default to null, so callers can fill in only the event or only the category.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillEventInfo(string EventName = null, string categoryName = null)
        {
        }
    }
}
