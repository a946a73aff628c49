/*
 * Declares the scheduled transfer details' entry names as string constants of AppResources, each
 * equal to its own identifier by nameof; DialogOk, for example, holds "DialogOk". Being const,
 * they are fixed at compile time and can serve as case labels or in other constant comparisons as
 * well as lookup keys, and their values are copied into each caller when it compiles. Renaming a
 * field changes the string it holds, and with it both the entry looked up and any comparison that
 * uses it.
 */
namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The entry names the scheduled transfer's details read their texts by (IResourceManager), and compare an
    /// operation with: each is the entry's own name.
    /// </summary>
    internal static partial class AppResources
    {
        internal const string ButtonManage = nameof(ButtonManage);
        /// <summary>
        /// DeleteOneTime and DeleteScheduled hold their own names. A string comparison with ==
        /// against either one matches only that exact string, with the same letter case.
        /// </summary>
        internal const string DeleteOneTime = nameof(DeleteOneTime);
        internal const string DeleteScheduled = nameof(DeleteScheduled);
        internal const string DialogAlertMessageDeleteTransfer = nameof(DialogAlertMessageDeleteTransfer);
        /// <summary>
        /// DialogCancel, DialogOk and the other Dialog names are keys of their own; DialogOk does
        /// not share an entry with OkText, OkButton or Okay.
        /// </summary>
        internal const string DialogCancel = nameof(DialogCancel);
        internal const string DialogErrorMessageSubject = nameof(DialogErrorMessageSubject);
        internal const string DialogNoActionAvailable = nameof(DialogNoActionAvailable);
        internal const string DialogOk = nameof(DialogOk);
        internal const string DialogWarning = nameof(DialogWarning);
        internal const string MultipleAccounts = nameof(MultipleAccounts);
        internal const string MyTransfers = nameof(MyTransfers);
        internal const string P2pLabelRecurrenceFrequency = nameof(P2pLabelRecurrenceFrequency);
        internal const string ScheduledDetailsAmount = nameof(ScheduledDetailsAmount);
        internal const string ScheduledDetailsDeleteFutureOccurrences = nameof(ScheduledDetailsDeleteFutureOccurrences);
        /// <summary>
        /// ScheduledDetailsDeleteOccurrence, its Future and Title forms, and
        /// ScheduledDetailsDeleteFutureOccurrences are four separate keys, differing only in their
        /// suffixes.
        /// </summary>
        internal const string ScheduledDetailsDeleteOccurrence = nameof(ScheduledDetailsDeleteOccurrence);
        internal const string ScheduledDetailsDeleteOccurrenceFuture = nameof(ScheduledDetailsDeleteOccurrenceFuture);
        internal const string ScheduledDetailsDeleteOccurrenceTitle = nameof(ScheduledDetailsDeleteOccurrenceTitle);
        internal const string ScheduledDetailsDeleteTodaySuccessful = nameof(ScheduledDetailsDeleteTodaySuccessful);
        internal const string ScheduledDetailsForName = nameof(ScheduledDetailsForName);
        internal const string ScheduledDetailsFrequency = nameof(ScheduledDetailsFrequency);
        internal const string ScheduledDetailsFrom = nameof(ScheduledDetailsFrom);
        internal const string ScheduledDetailsFromAccount = nameof(ScheduledDetailsFromAccount);
        internal const string ScheduledDetailsMultipleAccountAmount = nameof(ScheduledDetailsMultipleAccountAmount);
        internal const string ScheduledDetailsNotProvided = nameof(ScheduledDetailsNotProvided);
        internal const string ScheduledDetailsNote = nameof(ScheduledDetailsNote);
        internal const string ScheduledDetailsOnce = nameof(ScheduledDetailsOnce);
        internal const string ScheduledDetailsOneTimePayment = nameof(ScheduledDetailsOneTimePayment);
        internal const string ScheduledDetailsReceivingAccount = nameof(ScheduledDetailsReceivingAccount);
        internal const string ScheduledDetailsRecurring = nameof(ScheduledDetailsRecurring);
        internal const string ScheduledDetailsScheduledFor = nameof(ScheduledDetailsScheduledFor);
        internal const string ScheduledDetailsSendingAccount = nameof(ScheduledDetailsSendingAccount);
        internal const string ScheduledDetailsStatus = nameof(ScheduledDetailsStatus);
        internal const string ScheduledDetailsTo = nameof(ScheduledDetailsTo);
        internal const string ScheduledDetailsTotalAmount = nameof(ScheduledDetailsTotalAmount);
        internal const string ScheduledDetailsTransferDeleted = nameof(ScheduledDetailsTransferDeleted);
        internal const string ScheduledDetailsTransferMode = nameof(ScheduledDetailsTransferMode);
        internal const string ScheduledTransferDelete = nameof(ScheduledTransferDelete);
        internal const string TransferCancelOneTimeScheduledTransfer = nameof(TransferCancelOneTimeScheduledTransfer);
        /// <summary>
        /// This constant holds the Occurense spelling as its value, so the store's entry and any
        /// comparison with it must use the same spelling.
        /// </summary>
        internal const string TransferDeleteOccurenseOK = nameof(TransferDeleteOccurenseOK);
        /// <summary>
        /// TransferDeleteRecurringMenu, TransferDeleteScheduledMenu, TransferDeleteTransferMenu and
        /// TransferEditMenu are four distinct strings, so any operation compared against them
        /// matches at most one.
        /// </summary>
        internal const string TransferDeleteRecurringMenu = nameof(TransferDeleteRecurringMenu);
        internal const string TransferDeleteScheduledMenu = nameof(TransferDeleteScheduledMenu);
        internal const string TransferDeleteScheduledSuccessMessage = nameof(TransferDeleteScheduledSuccessMessage);
        internal const string TransferDeleteTransferMenu = nameof(TransferDeleteTransferMenu);
        internal const string TransferEditMenu = nameof(TransferEditMenu);
        /// <summary>
        /// These two hold the strings "TransferStatusOnHold" and "TransferStatusPending", so a
        /// comparison with them is true only for exactly those strings.
        /// </summary>
        internal const string TransferStatusOnHold = nameof(TransferStatusOnHold);
        internal const string TransferStatusPending = nameof(TransferStatusPending);
    }
}
