/*
 * Holds a summary row's title, description and amount as display text, plus the automation ids of
 * the row and of each of those three labels.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    public sealed class SummaryItem
    {
        string title;
        public string Title { get => title; set => title = value; }


        string description;
        public string Description { get => description; set => description = value; }


        string amount;
        public string Amount { get => amount; set => amount = value; }


        string rowAutomationId;
        /// <summary>
        /// Marked not localizable so tools leave the automation ids untranslated.
        /// </summary>
        [Localizable(false)]
        public string RowAutomationId { get => rowAutomationId; set => rowAutomationId = value; }


        string rowTitleAutomationId;
        [Localizable(false)]
        public string RowTitleAutomationId { get => rowTitleAutomationId; set => rowTitleAutomationId = value; }


        string rowDescriptionAutomationId;
        [Localizable(false)]
        public string RowDescriptionAutomationId { get => rowDescriptionAutomationId; set => rowDescriptionAutomationId = value; }


        string rowAmountAutomationId;
        [Localizable(false)]
        public string RowAmountAutomationId { get => rowAmountAutomationId; set => rowAmountAutomationId = value; }


        /// <summary>
        /// The row's automation ids, named after the row's id.
        /// </summary>
        public void SetAutomationId(string automationId)
        {
            RowAutomationId = automationId;
            // Each label id is the row id plus the property name, so row1 gives row1Title,
            // row1Description and row1Amount; a null id yields just Title, Description and Amount.
            RowTitleAutomationId = automationId + nameof(Title);
            RowDescriptionAutomationId = automationId + nameof(Description);
            RowAmountAutomationId = automationId + nameof(Amount);
        }
    }
}
