/*
 * Five recipient flows with implicit values 0 to 4: adding, editing, or e-bill management.
 */
namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    public enum RecipientFlowEnum
    {
        AddCheckRecipient,
        AddERecipient,
        EditCheckRecipient,
        EditERecipient,
        ManageEBill,
    }
}
