namespace Jalvitor.Udb.Mobile
{
    public sealed partial class App
    {
        /// <summary>
        /// Whether the disclosures open in the PDF viewer's modal (else the resource manager hands
        /// their address); off.
        /// </summary>
        public static bool useNewDisclosures { get; set; }

        /// <summary>
        /// Closes the notification (toast) on screen.
        /// </summary>
        public static void DismissAllNotifications() => _ = ToastService?.InitCloseToast();
    }
}
