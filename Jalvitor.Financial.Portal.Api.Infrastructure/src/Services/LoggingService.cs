/*
 * Builds one pending user action in memory, collects its fields, and hands the action to the
 * user-action repository when it is registered. A caller first sets UserAction, then adds fields
 * in any order and may override the event name and category. Register or RegisterError then
 * resolves the event name to an event id through the event and category repositories. They also
 * stamp the success flag, message and timestamp, add the action, and clear the pending state.
 * OverrideEvent and Register throw InvalidOperationException while no action is set.
 */
using AutoMapper;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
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
        /// <summary>
        /// Stays null until the first field is added through GetFields, and Register sets it back
        /// to null.
        /// </summary>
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
        /// <summary>
        /// The setter replaces the pending action but leaves _fields alone, so fields added before
        /// it are attached to the new action.
        /// </summary>
        public UserAction UserAction { [MethodImpl(MethodImplOptions.NoInlining)] get => _loggingAction; [MethodImpl(MethodImplOptions.NoInlining)] set { _loggingAction = value; } }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddField(UserActionField field) => GetFields().Add(field);
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddField(string field, string value) => AddField(new UserActionField(field, value));
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddFields(IEnumerable<UserActionField> fields) => GetFields().AddRange(fields);
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddFields(params UserActionField[] fields) => GetFields().AddRange(fields);
        /// <summary>
        /// Each DTO becomes a field that carries its name, old value and new value, while the
        /// two-string overload records only a name and a value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddFields(IEnumerable<UserActionFieldDto> fields) =>
            GetFields().AddRange(fields.Select(f => new UserActionField(f.FieldName, f.OldValue, f.Value)));

        /// <summary>
        /// Returns the live pending list, so a caller who changes it directly changes what Register
        /// stores.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<UserActionField> GetFields() => _fields ??= new List<UserActionField>();
        /// <summary>
        /// With no category, EventCategoryName becomes null, and SetEventInfo then matches the
        /// event by name across every category.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OverrideEvent(string EventName, string categoryName = null)
        {
            ValidateLoggingAction();
            _loggingAction.EventName = EventName;
            _loggingAction.EventCategoryName = categoryName;
        }
        /// <summary>
        /// Success defaults to true, so a call with no arguments records a successful action.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Register(bool success = true, string message = null)            
        {
            ValidateLoggingAction();
            // The lookup runs before anything is stored, so an unknown event or category throws
            // here and leaves both the action and its fields pending.
            SetEventInfo(_loggingAction.EventName, _loggingAction.EventCategoryName);
            _loggingAction.Success = success;
            _loggingAction.ResponseMessage = message;
            // A timestamp the caller already set is kept; only the default value is replaced with
            // the current UTC time.
            if (_loggingAction.Timestamp == default)
            {
                _loggingAction.Timestamp = DateTimeOffset.UtcNow;
            }
            // When no field was added, GetFields creates an empty list here, so Fields is not
            // null.
            _loggingAction.Fields = GetFields();
            _userActionRepository.Add(_loggingAction);
            // Clearing both fields makes the next action start empty, and a second Register
            // without a new UserAction throws.
            _loggingAction = null;
            _fields = null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RegisterError(string message) => Register(false, message);
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RegisterError(Exception ex)
        {
            // The full exception goes to the logger, but only its Message is stored on the action.
            _logger.LogError(ex, "User action failed");
            Register(false, ex.Message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateLoggingAction()
        {
            if (_loggingAction == null)
            {
                throw new InvalidOperationException("No user action to log: set UserAction first.");
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetEventInfo(string EventName = null, string categoryName = null)
        {
            // Without a name the action keeps the EventId it was given.
            if (EventName == null)
            {
                return;
            }
            // For example, an event named "Login" with a category first narrows to events named
            // Login and then to those whose CategoryId equals that category's Id. Without a
            // category, the first Login event of any category is used.
            var events = _eventRepository.GetAll().Where(e => e.Name == EventName);
            if (categoryName != null)
            {
                // An unknown category throws even when events with that name exist under other
                // categories.
                var category = _categoryRepository.GetAll().FirstOrDefault(c => c.Name == categoryName)
                    ?? throw new InvalidOperationException($"Unknown user action category '{categoryName}'.");
                events = events.Where(e => e.CategoryId == category.Id);
            }
            // When several events still match, the first one the repository's query yields is
            // used.
            var userActionEvent = events.FirstOrDefault()
                ?? throw new InvalidOperationException($"Unknown user action event '{EventName}'.");
            _loggingAction.EventId = userActionEvent.Id;
        }
    }
}
