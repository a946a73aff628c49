/*
 * AlertData holds one alert's account, type, dates, thresholds and amounts, and AlertResponse
 * wraps a list of them with paging counts and flags. Every AlertData member, plus the paging and
 * list members, has a private getter, so code outside these classes can only set them.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Alerts
{
    public sealed class AlertData
    {
        public AlertData()
        {
        }
        public string Account { private get; set; }
        public string CreatedDate { private get; set; }
        public string AlertType { private get; set; }
        public string Frequency { private get; set; }
        /// <summary>
        /// BalanceSnapshot is a double while TransactionAmount and AmountDue are decimal, so
        /// arithmetic across them needs an explicit conversion.
        /// </summary>
        public double BalanceSnapshot { private get; set; }
        public string ThresholdValue { private get; set; }
        public object PersonalMessage { private get; set; }
        public string Description { private get; set; }
        public string ThresholdDate { private get; set; }
        public string CheckNumber { private get; set; }
        public string AccountProductType { private get; set; }
        public decimal TransactionAmount { private get; set; }
        public decimal AmountDue { private get; set; }
        public int FacingBrand { private get; set; }
    }

    public sealed class AlertResponse
    {
        public AlertResponse()
        {
        }

        public int TotalItems { private get; set; }
        public int PageSize { private get; set; }
        public int Page { private get; set; }
        /// <summary>
        /// No initializer, so Alerts stays null until set.
        /// </summary>
        public List<AlertData> Alerts { private get; set; }
        /// <summary>
        /// The kind of the alert a set-up screen edits, and whether the customer dismissed it.
        /// </summary>
        public Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts.AlertType AlertType { get; set; }
        public bool Dismissed { get; set; }
        /// <summary>Whether the alerts could not be read.</summary>
        public bool HasError { get; set; }
    }
}
