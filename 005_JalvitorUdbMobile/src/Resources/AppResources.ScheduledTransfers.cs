namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The entries the scheduled transfer's details read, each under its own name (null while the store has none).
    /// </summary>
    internal static partial class AppResources
    {
        internal static string ButtonManage => ResourceManager.GetString(nameof(ButtonManage), Culture);
        internal static string DeleteOneTime => ResourceManager.GetString(nameof(DeleteOneTime), Culture);
        internal static string DeleteScheduled => ResourceManager.GetString(nameof(DeleteScheduled), Culture);
        internal static string DialogAlertMessageDeleteTransfer => ResourceManager.GetString(nameof(DialogAlertMessageDeleteTransfer), Culture);
        internal static string DialogCancel => ResourceManager.GetString(nameof(DialogCancel), Culture);
        internal static string DialogErrorMessageSubject => ResourceManager.GetString(nameof(DialogErrorMessageSubject), Culture);
        internal static string DialogNoActionAvailable => ResourceManager.GetString(nameof(DialogNoActionAvailable), Culture);
        internal static string DialogOk => ResourceManager.GetString(nameof(DialogOk), Culture);
        internal static string DialogWarning => ResourceManager.GetString(nameof(DialogWarning), Culture);
        internal static string MultipleAccounts => ResourceManager.GetString(nameof(MultipleAccounts), Culture);
        internal static string MyTransfers => ResourceManager.GetString(nameof(MyTransfers), Culture);
        internal static string P2pLabelRecurrenceFrequency => ResourceManager.GetString(nameof(P2pLabelRecurrenceFrequency), Culture);
        internal static string ScheduledDetailsAmount => ResourceManager.GetString(nameof(ScheduledDetailsAmount), Culture);
        internal static string ScheduledDetailsDeleteFutureOccurrences => ResourceManager.GetString(nameof(ScheduledDetailsDeleteFutureOccurrences), Culture);
        internal static string ScheduledDetailsDeleteOccurrence => ResourceManager.GetString(nameof(ScheduledDetailsDeleteOccurrence), Culture);
        internal static string ScheduledDetailsDeleteOccurrenceFuture => ResourceManager.GetString(nameof(ScheduledDetailsDeleteOccurrenceFuture), Culture);
        internal static string ScheduledDetailsDeleteOccurrenceTitle => ResourceManager.GetString(nameof(ScheduledDetailsDeleteOccurrenceTitle), Culture);
        internal static string ScheduledDetailsDeleteTodaySuccessful => ResourceManager.GetString(nameof(ScheduledDetailsDeleteTodaySuccessful), Culture);
        internal static string ScheduledDetailsForName => ResourceManager.GetString(nameof(ScheduledDetailsForName), Culture);
        internal static string ScheduledDetailsFrequency => ResourceManager.GetString(nameof(ScheduledDetailsFrequency), Culture);
        internal static string ScheduledDetailsFrom => ResourceManager.GetString(nameof(ScheduledDetailsFrom), Culture);
        internal static string ScheduledDetailsFromAccount => ResourceManager.GetString(nameof(ScheduledDetailsFromAccount), Culture);
        internal static string ScheduledDetailsMultipleAccountAmount => ResourceManager.GetString(nameof(ScheduledDetailsMultipleAccountAmount), Culture);
        internal static string ScheduledDetailsNotProvided => ResourceManager.GetString(nameof(ScheduledDetailsNotProvided), Culture);
        internal static string ScheduledDetailsNote => ResourceManager.GetString(nameof(ScheduledDetailsNote), Culture);
        internal static string ScheduledDetailsOnce => ResourceManager.GetString(nameof(ScheduledDetailsOnce), Culture);
        internal static string ScheduledDetailsOneTimePayment => ResourceManager.GetString(nameof(ScheduledDetailsOneTimePayment), Culture);
        internal static string ScheduledDetailsReceivingAccount => ResourceManager.GetString(nameof(ScheduledDetailsReceivingAccount), Culture);
        internal static string ScheduledDetailsRecurring => ResourceManager.GetString(nameof(ScheduledDetailsRecurring), Culture);
        internal static string ScheduledDetailsScheduledFor => ResourceManager.GetString(nameof(ScheduledDetailsScheduledFor), Culture);
        internal static string ScheduledDetailsSendingAccount => ResourceManager.GetString(nameof(ScheduledDetailsSendingAccount), Culture);
        internal static string ScheduledDetailsStatus => ResourceManager.GetString(nameof(ScheduledDetailsStatus), Culture);
        internal static string ScheduledDetailsTo => ResourceManager.GetString(nameof(ScheduledDetailsTo), Culture);
        internal static string ScheduledDetailsTotalAmount => ResourceManager.GetString(nameof(ScheduledDetailsTotalAmount), Culture);
        internal static string ScheduledDetailsTransferDeleted => ResourceManager.GetString(nameof(ScheduledDetailsTransferDeleted), Culture);
        internal static string ScheduledDetailsTransferMode => ResourceManager.GetString(nameof(ScheduledDetailsTransferMode), Culture);
        internal static string ScheduledTransferDelete => ResourceManager.GetString(nameof(ScheduledTransferDelete), Culture);
        internal static string TransferCancelOneTimeScheduledTransfer => ResourceManager.GetString(nameof(TransferCancelOneTimeScheduledTransfer), Culture);
        internal static string TransferDeleteOccurenseOK => ResourceManager.GetString(nameof(TransferDeleteOccurenseOK), Culture);
        internal static string TransferDeleteRecurringMenu => ResourceManager.GetString(nameof(TransferDeleteRecurringMenu), Culture);
        internal static string TransferDeleteScheduledMenu => ResourceManager.GetString(nameof(TransferDeleteScheduledMenu), Culture);
        internal static string TransferDeleteScheduledSuccessMessage => ResourceManager.GetString(nameof(TransferDeleteScheduledSuccessMessage), Culture);
        internal static string TransferDeleteTransferMenu => ResourceManager.GetString(nameof(TransferDeleteTransferMenu), Culture);
        internal static string TransferEditMenu => ResourceManager.GetString(nameof(TransferEditMenu), Culture);
        internal static string TransferStatusOnHold => ResourceManager.GetString(nameof(TransferStatusOnHold), Culture);
        internal static string TransferStatusPending => ResourceManager.GetString(nameof(TransferStatusPending), Culture);
    }
}
