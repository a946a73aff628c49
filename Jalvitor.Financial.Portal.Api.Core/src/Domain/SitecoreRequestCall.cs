using Newtonsoft.Json;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// This model class represents the external service POST method Request Call body
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public sealed class SitecoreRequestCall
    {
        public string OwnerId { set; get; }
        public string WhatId { set; get; }
        public string Subject { set; get; }
        /// <summary>
        /// Not nullable, so null-ignore handling never drops it and it is sent as 0 when unset.
        /// </summary>
        public int DurationInMinutes { set; get; }
        /// <summary>
        /// A string, so no date format is enforced; callers must supply the format the service
        /// accepts.
        /// </summary>
        public string ActivityDateTime { set; get; }
        public string Type { set; get; }
    }
}
