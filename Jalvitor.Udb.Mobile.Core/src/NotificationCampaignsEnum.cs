/// <summary>
/// Campaign Email In Pega CRM
/// </summary>
public enum NotificationCampaignsEnum
{
    /// <summary>
    /// Each member has an explicit number, so adding or reordering members does not change the
    /// value of any existing one.
    /// </summary>
    AccountApproved = 1,
    AccountDeclined = 2,
    MarginAccountApproved = 3,
    MarginAccountDeclined = 4,
    OptionsAccountApproved = 5,
    OptionsAccountDeclined = 6,
    DocumentRejected = 7,
    DocumentRequested = 8,
    SecondaryAccount = 9,
    Credentials = 10,
    AdditionalOwnerSubmitted = 11,
    /// <summary>
    /// No member has the value 12; the numbers run from 1 to 11 and then from 13 to 24.
    /// </summary>
    PrimaryApplicantNotificationEmail = 13,
    AdditionalOwnerInvitation = 14,
    ApplicationHandoff = 15,
    AccountApprovedWL = 16,
    AdditionalOwnerInvitationWL = 17,
    ApplicationApproved = 18,
    DocumentRequestConsumerDeposit = 19,
    AccountDeclinedForChexSystems = 20,
    AccountDeclinedForCreditFreeze = 21,
    AccountDeclinedAfterReview = 22,
    AccoundDeclinedQualifile = 23,
    UTMNavigation = 24
}
