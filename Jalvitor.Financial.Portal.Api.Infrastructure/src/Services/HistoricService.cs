/*
 * Records user actions in two places: the portal's own UserAction repository and the UDB historic
 * service. On the stateful path the caller sets HistoricAction, adds fields, then calls
 * RegisterSuccess or RegisterFailure with only a message. Register then fills in the event id,
 * result and timestamp, stores the action, sends a request, and clears the action and the pending
 * fields. The other path takes action type, user, category and event as arguments and only sends a
 * request, carrying a copy of the pending fields without clearing them. NewRequest builds the
 * requests and Send delivers them, blocking on the asynchronous UDB call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Identity.Client.Models;
using AutoMapper;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Udb.Models.Historic;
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
    public sealed class HistoricService : IHistoricService
    {
        private readonly IServiceProvider _serviceProvider;
        IUdbHistoricService _udbHistoricService;
        IUdbAuditService _udbAuditService;
        private readonly IMapper _mapper;
        /// <summary>
        /// Pending fields for the next record; GetFields creates the list on demand, and it is set
        /// back to null once Register has used it.
        /// </summary>
        private List<Jalvitor.Udb.Models.Historic.UserActionField> _fields;
        private UserAction _historicAction;
        private readonly IAsyncRepository<UserAction> _historicRepository;
        private readonly IAsyncRepository<UserActionEventCategory> _categoryRepository;
        private readonly IAsyncRepository<UserActionEvent> _eventRepository;
        private readonly ILogger _logger;

        /// <summary>
        /// Resolved on first read and cached. When the UDB services are not registered they stay
        /// null, and Send and NewRequest treat that as having no remote service.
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

        /// <summary>
        /// The typed client the installer (AddHttpClients) makes; records go through the UDB
        /// historic service, not this client.
        /// </summary>
        public HistoricService(HttpClient client, IServiceProvider serviceProvider, IMapper mapper) : this(serviceProvider, mapper)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HistoricService(IServiceProvider serviceProvider, IMapper mapper)
        {
            _serviceProvider = serviceProvider;
            _mapper = mapper;
            // The repositories and logger are resolved once here, unlike the UDB services; the
            // logger is always used with ?. because GetService may give null.
            _historicRepository = serviceProvider.GetService<IAsyncRepository<UserAction>>();
            _categoryRepository = serviceProvider.GetService<IAsyncRepository<UserActionEventCategory>>();
            _eventRepository = serviceProvider.GetService<IAsyncRepository<UserActionEvent>>();
            _logger = serviceProvider.GetService<ILogger<HistoricService>>();
        }

        /// <summary>
        /// The action the next AddField and Register calls apply to.
        /// </summary>
        public UserAction HistoricAction
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _historicAction;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _historicAction = value;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddField(Jalvitor.Udb.Models.Historic.UserActionField field)
        {
            GetFields().Add(field);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddField(string field, string value)
        {
            AddField(new Jalvitor.Udb.Models.Historic.UserActionField(field, value));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddField(Jalvitor.Financial.Portal.Api.Core.Domain.UserActionField userActionFieldDto)
        {
            AddField(new Jalvitor.Udb.Models.Historic.UserActionField(userActionFieldDto.FieldName, userActionFieldDto.OldValue, userActionFieldDto.Value));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddFields(IEnumerable<Jalvitor.Udb.Models.Historic.UserActionField> fields)
        {
            GetFields().AddRange(fields);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddFields(params Jalvitor.Udb.Models.Historic.UserActionField[] fields)
        {
            GetFields().AddRange(fields);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddFields(IEnumerable<Jalvitor.Financial.Portal.Api.Core.Domain.UserActionField> fields)
        {
            foreach (var field in fields)
                AddField(field);
        }

        /// <summary>
        /// Returns the live list, so anything a caller adds to or removes from it changes what the
        /// next record carries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<Jalvitor.Udb.Models.Historic.UserActionField> GetFields() => _fields ??= new List<Jalvitor.Udb.Models.Historic.UserActionField>();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RegisterFailure(Exception ex)
        {
            // Logs first, then calls Register; without a HistoricAction, Register throws
            // InvalidOperationException after the error has been logged.
            _logger?.LogError(ex, "User action failed");
            Register(false, ex.Message);
        }

        /// <summary>
        /// Sends a complete request to the UDB historic service.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Task<HistoricRegisterResponse> RegisterFailure(HistoricRegisterRequest historicRegisterDto, CancellationToken cancellationToken)
            => UdbHistoricService.RegisterFailure(historicRegisterDto, cancellationToken);

        /// <summary>
        /// Unlike Send, these two pass-through methods do not check for a missing UDB historic
        /// service, and they touch neither the current action nor the pending fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Task<HistoricRegisterResponse> RegisterSuccess(HistoricRegisterRequest historicRegisterDto, CancellationToken cancellationToken)
            => UdbHistoricService.RegisterSuccess(historicRegisterDto, cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RegisterFailure(string message)
        {
            Register(false, message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RegisterFailure(
            string message,
            Udb.Models.Enums.UserActionType actionType,
            int userId,
            string eventCategoryName,
            string userActionEvent
        )
        {
            // Bypasses HistoricAction and the portal repository; the pending fields are copied
            // into the request and stay pending for the next record.
            Send(false, NewRequest(message, actionType, userId, eventCategoryName, userActionEvent));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RegisterSuccess(string message)
        {
            Register(true, message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RegisterSuccess(
            string message,
            Udb.Models.Enums.UserActionType actionType,
            int userId,
            string eventCategoryName,
            string userActionEvent
        )
        {
            Send(true, NewRequest(message, actionType, userId, eventCategoryName, userActionEvent));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateHistoricAction()
        {
            if (_historicAction == null)
            {
                throw new InvalidOperationException("No user action to register: set HistoricAction first.");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillEventInfo(string EventName = null, string categoryName = null)
        {
            // Without a name the action keeps the EventId it was given.
            if (EventName == null)
            {
                return;
            }
            // Example: an event "Login" under two categories resolves to the one whose CategoryId
            // matches the named category, or, without a category, to the first match in any
            // category.
            var events = _eventRepository.GetAll().Where(e => e.Name == EventName);
            if (categoryName != null)
            {
                // An unknown category or event throws before the action is changed, so the action
                // and its fields stay in place and nothing is stored or sent.
                var category = _categoryRepository.GetAll().FirstOrDefault(c => c.Name == categoryName)
                    ?? throw new InvalidOperationException($"Unknown user action category '{categoryName}'.");
                events = events.Where(e => e.CategoryId == category.Id);
            }
            var userActionEvent = events.FirstOrDefault()
                ?? throw new InvalidOperationException($"Unknown user action event '{EventName}'.");
            _historicAction.EventId = userActionEvent.Id;
        }

        /// <summary>
        /// Records the current action with its fields in the portal's store, sends it to the UDB
        /// historic service, and clears the action and fields for the next one.
        /// </summary>
        private void Register(bool success, string message)
        {
            ValidateHistoricAction();
            FillEventInfo(_historicAction.EventName, _historicAction.EventCategoryName);
            _historicAction.Success = success;
            _historicAction.ResponseMessage = message;
            // A timestamp set by the caller is kept; only the default value is replaced with the
            // current UTC time.
            if (_historicAction.Timestamp == default)
            {
                _historicAction.Timestamp = DateTimeOffset.UtcNow;
            }
            var fields = GetFields();
            // The UDB field list is copied into the domain's own field type for the portal's
            // store, keeping name, old value and value.
            _historicAction.Fields = fields.Select(f => new Jalvitor.Financial.Portal.Api.Core.Domain.UserActionField(f.FieldName, f.OldValue, f.Value)).ToList();
            _historicRepository.Add(_historicAction);

            // The action type is converted by its number, so the portal and UDB UserActionType
            // members match only where their numeric values agree; a missing UserId is sent as 0.
            var request = NewRequest(message, (Udb.Models.Enums.UserActionType)(int)_historicAction.Action, _historicAction.UserId ?? 0,
                _historicAction.EventCategoryName, _historicAction.EventName);
            // Cleared before sending, so a failing or throwing send still leaves the service ready
            // for a new action; the local fields variable keeps the list for the request.
            _historicAction = null;
            _fields = null;
            // Replaces whatever field list NewRequest set, including one from the audit service,
            // with the exact list that was stored locally.
            request.UserActionParameters.UserActionFields = fields;
            Send(success, request);
        }

        private HistoricRegisterRequest NewRequest(string message, Udb.Models.Enums.UserActionType actionType, int userId, string eventCategoryName, string userActionEvent)
        {
            // The audit service supplies the parameters when it is registered and returns a
            // request; otherwise a request is built here from the message, category and event.
            var request = UdbAuditService?.GetUserActionParameters(message, eventCategoryName, userActionEvent)
                ?? new HistoricRegisterRequest { Message = message, EventCategoryName = eventCategoryName, UserActionParameters = new UserActionParameters { UserActionEvent = userActionEvent } };
            request.ActionType = actionType;
            request.UserId = userId;
            // Fills the fields only when none came back, using a copy of the pending list at this
            // moment.
            request.UserActionParameters.UserActionFields ??= GetFields().ToList();
            return request;
        }

        /// <summary>
        /// Without a UDB historic service the record stays local; a refused register is logged.
        /// </summary>
        private void Send(bool success, HistoricRegisterRequest request)
        {
            if (UdbHistoricService == null)
            {
                return;
            }
            // Blocks the calling thread until the UDB call finishes; an exception from the service
            // is not caught and reaches the caller.
            var response = (success ? RegisterSuccess(request, CancellationToken.None) : RegisterFailure(request, CancellationToken.None)).GetAwaiter().GetResult();
            // A missing response counts as not registered, the same as one with Success false, and
            // either is only logged as a warning.
            if (response == null || !response.Success)
            {
                _logger?.LogWarning("The UDB historic service did not register {Event}.", request.UserActionParameters?.UserActionEvent);
            }
        }

        public Task LogSuccessfulLoginHistoric(Core.Domain.Objects.Authenticate.AuthenticateRequest request, Core.Domain.Objects.Authenticate.AuthenticateResponse response)
        {
            // The user id comes from the response, then the request, else 0, and the record uses
            // category Authentication and event Login. The returned task is already complete
            // because the work is done synchronously.
            RegisterSuccess("Successful login", (Udb.Models.Enums.UserActionType)(int)Core.Domain.UserActionType.UserInteraction,
                response?.UserId ?? request?.UserId ?? 0, "Authentication", "Login");
            return Task.CompletedTask;
        }

        public Task CreateHistoricData(Core.Areas.Udb.Models.HistoricObject historicObject)
        {
            AddField("Data", historicObject.Data);
            // The user name is passed where the event name goes, and the user id is 0.
            RegisterSuccess(historicObject.Message, (Udb.Models.Enums.UserActionType)(int)Core.Domain.UserActionType.Modification,
                0, "Identity", historicObject.UserName);
            // The explicit-argument RegisterSuccess does not clear the pending fields, so this
            // keeps the Data field out of the next record.
            _fields = null;
            return Task.CompletedTask;
        }
    }
}
