/*
 * Describes one alert offering: its type, title, subtitle, icon, admin sections and display order,
 * five Requires flags and three delivery flags. Every property has a private getter, so outside
 * code can set these values but not read them back.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Jalvitor.Elrilia.Models.Alerts.Enums;
using Jalvitor.Elrilia.Models.Attributes;
using Jalvitor.Elrilia.Models.Enums;
using Jalvitor.Udb.Models.Enums;

namespace Jalvitor.Elrilia.Models.Alerts
{
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
    public class ElriliaAvailableAlert
    {
        public ElriliaAlertType Type { private get; set; }
        public string Title { private get; set; }
        public string Subtitle { private get; set; }
        public string IconName { private get; set; }
        public List<AdminSection> AdminSections { private get; set; }
        /// <summary>
        /// DisplayOrder is an unchecked int, so negative or repeated values are kept as set.
        /// </summary>
        public int DisplayOrder { private get; set; }

        public bool RequiresAccountSelection { private get; set; }
        public bool RequiresCheckNumber { private get; set; }
        public bool RequiresAmount { private get; set; }
        public bool RequiresFrequencySelection { private get; set; }
        public bool RequiresNumberOfDays { private get; set; }
        
        /// <summary>
        /// These are plain bools, unlike the nullable flags in UpdateRuleBase, so a flag that was
        /// never set reads as false.
        /// </summary>
        public bool SendConfirmationEmail { private get; set; }
        public bool SendConfirmationText { private get; set; }
        public bool PushNotification { private get; set; }
    }
}
