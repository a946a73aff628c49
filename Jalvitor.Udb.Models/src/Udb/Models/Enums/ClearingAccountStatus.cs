/*
 * Lists clearing account states, numbered implicitly from zero, so Unknown is the default.
 * Pending, Updating and Complete forms mark stages. INACTIVE and TO_BE_CLOSED are upper case,
 * which matters to case-sensitive name parsing.
 */
namespace Jalvitor.Udb.Models.Enums
{
    public enum ClearingAccountStatus
    {
        Unknown,
        Active,
        Closed,
        Pending,
        PendingAccount,
        PendingDemographics,
        PendingPersons,
        PendingBeneficiaries,
        PendingDocuments,
        PendingIds,
        Updating,
        UpdatingAccount,
        UpdatingPersons,
        UpdatingBeneficiaries,
        Held,
        Suspended,
        AccountComplete,
        DemographicsComplete,
        PendingNotes,
        NotesComplete,
        PersonsComplete,
        BeneficiariesComplete,
        DocumentsComplete,
        IdsComplete,
        Error,
        INACTIVE,
        TO_BE_CLOSED
    }
}
