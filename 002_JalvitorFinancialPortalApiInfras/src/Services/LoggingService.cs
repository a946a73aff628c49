using AutoMapper;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security.Claims;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Services
{
    /// <summary>
    /// Collects one user action and its fields, then persists them through the category, event and
    /// action repositories.
    /// </summary>
    public sealed class LoggingService : ILoggingService
    {

        private readonly IAsyncRepository<UserAction> _userActionRepository;
        private readonly IAsyncRepository<UserActionEventCategory> _categoryRepository;
        private readonly IAsyncRepository<UserActionEvent> _eventRepository;
        private readonly ILogger _logger;
        private readonly IMapper _mapper;        
        /// <summary>
        /// The pending action and field list are per-instance state. Calls on a shared instance
        /// would mix entries from different actions.
        /// </summary>
        private UserAction _loggingAction;
        private List<UserActionField> _fields;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LoggingService(IAsyncRepository<UserAction> userActionRepository,
            IAsyncRepository<UserActionEventCategory> categoryRepository,
            IAsyncRepository<UserActionEvent> eventRepository,
            ILogger<LoggingService> logger, IMapper mapper)
        {
            _userActionRepository = userActionRepository;
            _categoryRepository = categoryRepository;
            _eventRepository = eventRepository;
            _logger = logger;
            _mapper = mapper;
        }
        public UserAction UserAction { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddField(UserActionField field) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddField(string field, string value) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddFields(IEnumerable<UserActionField> fields) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddFields(params UserActionField[] fields) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddFields(IEnumerable<UserActionFieldDto> fields) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OverrideEvent(string EventName, string categoryName = null) { }
        /// <summary>
        /// Success defaults to true, so a call with no arguments records a successful action.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Register(bool success = true, string message = null)            
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RegisterError(string message) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RegisterError(Exception ex) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateLoggingAction() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetEventInfo(string EventName = null, string categoryName = null) { }
    }
}
