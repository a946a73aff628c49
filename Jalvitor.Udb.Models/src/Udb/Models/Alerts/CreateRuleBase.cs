/*
 * Base for alert create requests, holding the required alert type, a personal message and three
 * nullable delivery flags, and marks every derived request as IAuditable.
 */
using Jalvitor.Udb.Models.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Models.Alerts
{
    public class CreateRuleBase : IAuditable
    {
        [Required()]
        public string AlertType { set; private get; }
        public string PersonalMessage { set; private get; }
        /// <summary>
        /// JsonProperty lets Newtonsoft.Json serialize these despite private getters; a flag left
        /// out of the input stays null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public bool? PushNotification { set; private get; }
        [Newtonsoft.Json.JsonProperty]
        public bool? SendConfirmationEmail { set; private get; }
        [Newtonsoft.Json.JsonProperty]
        public bool? SendConfirmationText { set; private get; }
    }
}
