namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    /// <summary>
    /// Members carry no explicit values, so each one's number follows its position; inserting or
    /// reordering members shifts every later value.
    /// </summary>
    public enum DisclosureAgreeType
    {
        RelationshipSummary,
        PrivacyPolicy,
        AccountAgreement,
        MarginAgreement,
        CashSweepProgram,
        OptionsAgreement,
        EliteSubscriptionAgreement,
        PersonalDepositAccountAgreement,
        PrivacyPolicyCD,
        PaperlessAgreement,
        OverdraftLineOfCreditTermsandConditionsAgreement,
        InvestPrivacyPolicy,
        InvestDisclosureStatement,
        InvestOverdraftCreditTC,
        InvestPersonalDepositAccountAgreement
    }

    /// <summary>
    /// Values are implicit and positional, so any stored or serialized number changes if a member
    /// is inserted before it. Member names are used as they stand, including their spellings.
    /// </summary>
    public enum ReviewInfoType
    {
        Account,
        AccountFeature,
        Applicant,
        YouInformation,
        PersonalAffiliations,
        InvestmentProfile,
        CashSweepProgram,
        SSN,
        JointPrimaryLegalName,
        JointSecondaryLegalName,
        LegalName,
        DateOfBirth,
        JointSecondaryDateOfBirth,
        CountryOfCitizenship,
        EmploymentStaus,
        Occupation,
        MaritlStatus,
        NumberOfDependents,
        TaxBracket,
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
        HomeAddressInfo,
        MailingAddressInfo,
        EmployerAddressInfo,
        MarginExperience,
        StockExperience,
        AnnuitiesExperience,
        BondExperience,
        MutualFundExperience,
        OptionsExperience,
        OptionsTransactionsExperience,
        InvestmentObjectives,
        JointPrimaryEmail,
        JointPrimaryPhone,
        JointSecondaryPhone,
        JointSecondaryEmail,
        YearlyExpenses,
        AgeOfRetirement,
        InvestmentGoalLabel,
        RiskRewardTradeOff,
        RiskPreference,
        RecommendedPortfolio,
        PortfolioAllocation,
        GoalAmount,
        IdentityInfo,
        IdentityAddressInfo,
        PromoCode,
        InvestmentProfileAnything,
        InvestmentProfileExperience,
        InvestmentProfileGolas,
        InvestmentProfileRisk,
        InvestmentProfileDividend,
        InvestmentProfileMargin,
        InvestmentProfileStocks,
        InvestmentProfileAnnuties,
        InvestmentProfileBond,
        InvestmentProfileMutualFund,
        InvestmentProfileOptions,
        InvestmentProfileOptionsTransactions
    }
}
