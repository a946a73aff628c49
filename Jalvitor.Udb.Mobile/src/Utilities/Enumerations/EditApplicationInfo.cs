/*
 * The pieces of application information that an edit can target, plus the fields of the
 * single-input edit screen, with implicit values from 0. Inserting a member before the end
 * renumbers every member after it.
 */
namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    public enum EditApplicationInfo
    {
        DateOfBirth,
        CountryOfCitizenship,
        EmploymentStaus,
        Occupation,
        PreviousOccupation,
        Employer,
        YearsEmployed,
        AnnualIncome,
        LiquidNetWorth,
        TotalNetWorth,
        PrimarySourceOfFunds,
        TimeHorizon,
        RiskTolerance,
        DividendInstructions,
        /// <summary>
        /// HomeAddressInfo (14) and MailingAddressInfo (15) are separate members from HomeAddress
        /// (43) and MailingAddress (44) at the end, and each pair has different values.
        /// </summary>
        HomeAddressInfo,
        MailingAddressInfo,
        EmployerAddressInfo,
        MaritalStatus,
        NumberOfDependants,
        JointPrimaryEmail,
        JointSecondaryEmail,
        JointPrimaryPhone,
        JointSecondaryPhone,
        JointSecondaryDateOfBirth,
        LealName,
        JointLegalName,
        IdentityInfo,
        IdAddressInfo,
        /// <summary>
        /// Edit and Add name an action, not a field, yet they share the numbering with the fields
        /// around them, at 28 and 29.
        /// </summary>
        Edit,
        Add,
        IDAddressMain,
        IDAddressPrimaryApplicant,
        IDAddressSecondaryApplicant,
        IDTaxInformationMain,
        // The one-field edit screen's fields (EditSingleInputFieldsViewModel), by their editor's name.
        EditSetLastNameEditViewModel,
        EditSetFirstNameEditViewModel,
        EditSetMiddleNameEditViewModel,
        EditSetApplicantDateOfBirthViewModel,
        EditSetApplicantCitizenshipViewModel,
        EditSetApplicantMaritalViewModel,
        EditSetNumberofDependentsViewModel,
        EditSetEmailEditViewModel,
        EditSetNewMobileEditViewModel,
        HomeAddress,
        MailingAddress
    }
}
