namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// The screen the scheduled transfer's details open to edit the transfer (ScheduledTransfersDetailsViewModel's manage
    /// choice, the operation in its query). No file gives its content, and the choice is offered only under a text of the
    /// store, which ships empty: the page in its plainest form, with no content.
    /// </summary>
    public sealed class ScheduledTransfersOwnerPage : UIControls.Pages.FullScreenBaseContentPage
    {
    }
}
