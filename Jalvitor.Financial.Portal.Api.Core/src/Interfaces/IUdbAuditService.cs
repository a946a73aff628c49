/*
 * Declares how UDB audit inputs are built: headers from an HTTP request, a client environment from
 * a string, and historic register requests.
 */
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Models.Historic;
using Microsoft.AspNetCore.Http;
using System.Collections.Generic;

namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    public interface IUdbAuditService
    {
        IDictionary<string, string> GetDefaultHeaders(HttpRequest Request);
        UdbClientEnvironment GetUdbClientEnvironment(string environment);
        /// <summary>
        /// Every parameter is optional: message defaults to an empty string, the other two to null.
        /// </summary>
        HistoricRegisterRequest GetUserActionParameters(string message = "", string eventCategoryName = null, string userActionEvent = null);
    }
}
