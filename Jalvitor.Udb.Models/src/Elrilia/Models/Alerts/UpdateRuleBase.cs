using Jalvitor.Elrilia.Models.Attributes;
using Jalvitor.Udb.Models.Attributes;
using IAuditable = Jalvitor.Elrilia.Models.Attributes.IAuditable;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Jalvitor.Elrilia.Models.Alerts
{
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
    public class UpdateRuleBase : IAuditable
    {

        /// <summary>
        /// Required alone would accept an empty Guid, so GuidNotDefault also rules that value out.
        /// </summary>
        [Required]
        [GuidNotDefault]
        public Guid? AlertId { get; set; }
        public string AlertType { private get; set; }
        public string PersonalMessage { private get; set; }
        /// <summary>
        /// Nullable, unlike in ElriliaRuleBase, so an update can leave a delivery flag out and
        /// keep it apart from an explicit false.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public bool? SendConfirmationEmail { private get; set; }
        [Newtonsoft.Json.JsonProperty]
        public bool? SendConfirmationText { private get; set; }
        [Newtonsoft.Json.JsonProperty]
        public bool? PushNotification { private get; set; }
    }
}
