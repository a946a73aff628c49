/*
 * Sealed rule that adds a nullable AlertId to the inherited delivery flags and alert type; outside
 * code can set the id but not read it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Jalvitor.Elrilia.Models.Alerts.Enums;
using Jalvitor.Elrilia.Models.Attributes;

namespace Jalvitor.Elrilia.Models.Alerts
{
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
    public sealed class ElriliaUpdateRuleBase : ElriliaRuleBase
    {
        public Guid? AlertId { private get; set; }
    }
}
