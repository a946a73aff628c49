/*
 * The outcome of a request-call operation: message, id, errors, and a nullable success flag that
 * starts at false rather than null.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class SalesforceRequestCallOutput
    {
        #region Props

        public string Message { get; set; }
        public string id { get; set; }
        public bool? success { get; set; } = false;
        public System.Array errors { get; set; }

        #endregion
    }

}
