namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
    /// <summary>
    /// The debit card screens' texts, read by entry name from the app's text store (AppResources):
    /// null while the store holds no entry of that name.
    /// </summary>
    internal static class AppResource
    {
        static string Get(string name) => Resources.AppResources.ResourceManager.GetString(name, Resources.AppResources.Culture);

        internal static string CancelReportingASI => Get(nameof(CancelReportingASI));
        internal static string IUnderstand => Get(nameof(IUnderstand));
        internal static string Standard => Get(nameof(Standard));
        internal static string DebitCardsReportLostSubmittedTitle => Get(nameof(DebitCardsReportLostSubmittedTitle));
        internal static string DebitCardsReportLostSubmittedMessagePartOne => Get(nameof(DebitCardsReportLostSubmittedMessagePartOne));
        internal static string DebitCardsReportLostSubmittedMessagePartTwo => Get(nameof(DebitCardsReportLostSubmittedMessagePartTwo));
        internal static string DebitCardsReportLostSubmittedStandardMessageThree => Get(nameof(DebitCardsReportLostSubmittedStandardMessageThree));
        internal static string DebitCardsReportLostSubmittedMessageThree => Get(nameof(DebitCardsReportLostSubmittedMessageThree));
        internal static string DebitCardsSubmittedNewCard => Get(nameof(DebitCardsSubmittedNewCard));
        internal static string DebitCardsSubmittedNewCardStandard => Get(nameof(DebitCardsSubmittedNewCardStandard));
        internal static string DebitCardsSubmittedNewCardExpedited => Get(nameof(DebitCardsSubmittedNewCardExpedited));
        internal static string DebitCardsLockCardFailure => Get(nameof(DebitCardsLockCardFailure));
    }
}
