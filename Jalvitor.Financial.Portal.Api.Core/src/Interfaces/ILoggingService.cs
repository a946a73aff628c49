/*
 * Holds a UserAction and its fields and records the outcome. Callers add fields singly or in
 * batches, read them back with GetFields, rename the event with OverrideEvent, and record the
 * result with Register or RegisterError.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Jalvitor.Financial.Portal.Api.Core.Domain;


namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    public interface ILoggingService
    {
        UserAction UserAction { [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)]
            set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void AddField(UserActionField field);

        [MethodImpl(MethodImplOptions.NoInlining)]
        void AddField(string field, string value);

        [MethodImpl(MethodImplOptions.NoInlining)]
        void AddFields(IEnumerable<UserActionField> fields);

        [MethodImpl(MethodImplOptions.NoInlining)]
        void AddFields(params UserActionField[] fields);

        [MethodImpl(MethodImplOptions.NoInlining)]
        void AddFields(IEnumerable<UserActionFieldDto> fields);

        /// <summary>
        /// A bare null argument is ambiguous between the string and Exception overloads of
        /// RegisterError and will not compile.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void RegisterError(string message);

        [MethodImpl(MethodImplOptions.NoInlining)]
        void RegisterError(Exception ex);

        /// <summary>
        /// Register() with no arguments reports success with a null message; pass false to report a
        /// failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Register(bool success = true, string message = null);
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        List<UserActionField> GetFields();

        /// <summary>
        /// categoryName defaults to null, so a call giving only the event name passes null for the
        /// category.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OverrideEvent(string EventName, string categoryName = null);
    }
}
