/*
 * Abstract base holding three public delivery flags and a write-only alert type. The type is
 * exposed only through IsChangeCreaditAlertType, which is true just when it equals
 * ElriliaAlertType.ChangeInCredit.
 */
using System.Diagnostics.CodeAnalysis;
using Jalvitor.Elrilia.Models.Alerts.Enums;
using Jalvitor.Elrilia.Models.Attributes;

namespace Jalvitor.Elrilia.Models.Alerts
{
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
    public abstract class ElriliaRuleBase
    {
        public bool PushNotification { get; set; }
        public bool SendConfirmationEmail { get; set; }
        public bool SendConfirmationText { get; set; }

        public ElriliaAlertType AlertType { set; private get; }
        public bool IsChangeCreaditAlertType => AlertType == ElriliaAlertType.ChangeInCredit;
    }
}
