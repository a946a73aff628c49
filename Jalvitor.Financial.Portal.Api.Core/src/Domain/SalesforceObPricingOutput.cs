/*
 * A pricing result shape: the nullable success and created flags start at false rather than null,
 * and topOptimalBlueProducts is an untyped object that takes any JSON value.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class SalesforceObPricingOutput
    {
        #region Props
        public string Message { get; set; }
        public string id { get; set; }
        public bool? success { get; set; } = false;
        public System.Array errors { get; set; }

        public bool? created { get; set; } = false;
        public object topOptimalBlueProducts { get; set; }

        #endregion
    }
}
