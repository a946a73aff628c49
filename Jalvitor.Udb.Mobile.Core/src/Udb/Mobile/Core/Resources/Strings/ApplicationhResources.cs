namespace Jalvitor.Udb.Mobile.Core.Resources.Strings
{
    /// <summary>
    /// The texts the loan handler reports a failed delete with, each the entry of its own name in the
    /// app's text resources (null while the store holds none).
    /// </summary>
    public static class ApplicationhResources
    {
        public static string Transfer => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(Transfer), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);

        public static string Description_Reoccuring_Scheduled_Transfer => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(Description_Reoccuring_Scheduled_Transfer), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
    }

    public static class ErrorMessageResources
    {
        public static string DeleteScheduledTransferException => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(DeleteScheduledTransferException), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
    }
}
