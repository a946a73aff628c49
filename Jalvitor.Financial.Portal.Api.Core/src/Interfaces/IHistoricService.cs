/*
 * Gathers the details of a user action and records how it ended. A caller sets HistoricAction,
 * adds fields, reads them back with GetFields and records the outcome with RegisterSuccess or
 * RegisterFailure. The request-based overloads take a HistoricRegisterRequest and return a
 * response asynchronously. Two more members record a sign-in and a change of identity data.
 */
using System;
using System.Threading.Tasks;

using Jalvitor.Udb.Models.Historic;

using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Udb.Models.Enums;
using System.Collections.Generic;
using System.Threading;
using System.Runtime.CompilerServices;
using UserActionField = Jalvitor.Udb.Models.Historic.UserActionField;
using UserActionFieldDto = Jalvitor.Financial.Portal.Api.Core.Domain.UserActionField;
using UserActionType = Jalvitor.Udb.Models.Enums.UserActionType;

namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    public interface IHistoricService
    {
        UserAction HistoricAction { [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)]
            set; }

        /// <summary>
        /// The aliases above make UserActionField the Udb historic model and UserActionFieldDto the
        /// Domain type, so AddField and AddFields accept either kind while GetFields returns only
        /// the Udb one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void AddField(string field, string value);

        [MethodImpl(MethodImplOptions.NoInlining)]
        void AddField(UserActionField field);

        [MethodImpl(MethodImplOptions.NoInlining)]
        void AddField(UserActionFieldDto userActionFieldDto);

        [MethodImpl(MethodImplOptions.NoInlining)]
        void AddFields(IEnumerable<UserActionField> fields);

        [MethodImpl(MethodImplOptions.NoInlining)]
        void AddFields(IEnumerable<UserActionFieldDto> fields);

        /// <summary>
        /// An array argument binds here as an exact match, while a List goes to the IEnumerable
        /// overload. AddFields() with no arguments also binds here, with an empty array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void AddFields(params UserActionField[] fields);

        [MethodImpl(MethodImplOptions.NoInlining)]
        List<UserActionField> GetFields();

        /// <summary>
        /// A bare null argument is ambiguous between this overload and RegisterFailure(string) and
        /// will not compile, so cast it to pick one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void RegisterFailure(Exception ex);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HistoricRegisterResponse> RegisterFailure(HistoricRegisterRequest historicRegisterDto, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        void RegisterFailure(string message);

        [MethodImpl(MethodImplOptions.NoInlining)]
        void RegisterFailure(string message, UserActionType actionType, int userId, string eventCategoryName, string userActionEvent);

        /// <summary>
        /// Unlike the void string overloads, the request-based success and failure calls require a
        /// CancellationToken, which has no default, and return a HistoricRegisterResponse.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HistoricRegisterResponse> RegisterSuccess(HistoricRegisterRequest historicRegisterDto, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        void RegisterSuccess(string message);

        [MethodImpl(MethodImplOptions.NoInlining)]
        void RegisterSuccess(string message, UserActionType actionType, int userId, string eventCategoryName, string userActionEvent);

        /// <summary>
        /// Records a successful sign-in of the user the answer (else the request) names.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task LogSuccessfulLoginHistoric(Domain.Objects.Authenticate.AuthenticateRequest request, Domain.Objects.Authenticate.AuthenticateResponse response);

        /// <summary>
        /// Records a change of a user's identity data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task CreateHistoricData(Areas.Udb.Models.HistoricObject historicObject);
    }
}
