namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    /// <summary>
    /// Explicit and implicit values are interleaved and do not follow declaration order. An
    /// implicit member is its predecessor's value plus one.
    /// </summary>
    public enum WorkflowEnum
    {
        DefaultApplication = 1,
        TradingIRAApplication,
        JointApplication,
        TrustApplication,
        /// <summary>
        /// This member is 5 by following TrustApplication = 4. Its lowercase name is used as is.
        /// </summary>
        primaryApplicantIndividual,
        PrimaryApplicantIndividualTrust = 11,
        PrimaryApplicantWithSecondary = 6,
        PrimaryApplicantWithSecondaryTrust = 12,
        DefaultSecondaryApplicant = 7,
        /// <summary>
        /// This is 8, following DefaultSecondaryApplicant = 7.
        /// </summary>
        WhitelabelPrimaryApplicantIndividual,
        WhitelabelPrimaryApplicantIndividualTrust = 13,
        WhitelabelPrimaryApplicantIRA = 9,
        /// <summary>
        /// This is 10, following WhitelabelPrimaryApplicantIRA = 9.
        /// </summary>
        WhitelabePrimaryApplicantWithSecondary,
        WhitelabelPrimaryApplicantWithSecondaryTrust = 14,
        ProxyPrimaryApplicantIndividual = 16,
        /// <summary>
        /// ProxyPrimaryApplicantIndividualTrust through ManagedPortfolio run from 17 to 21.
        /// </summary>
        ProxyPrimaryApplicantIndividualTrust,
        ProxyPrimaryApplicantIRA,
        ProxyPrimaryApplicantWithSecondary,
        ProxyPrimaryApplicantWithSecondaryTrust,
        ManagedPortfolio,
        ManagedPortfolioAddGoal = 23,
        /// <summary>
        /// WhitelabelDefaultApplication, WhitelabelJointApplication and WhitelabelTrustApplication
        /// are 24, 25 and 26, following 23.
        /// </summary>
        WhitelabelDefaultApplication,
        WhitelabelJointApplication,
        WhitelabelTrustApplication,

        /// <summary>
        /// This is pinned to 15, below the Proxy primary block that starts at 16.
        /// </summary>
        ProxyDefaultApplication = 15,
        ProxyJointApplication = 27,
        ProxyTrustApplication = 28,

        /// <summary>
        /// The consumer deposit members run from 30 to 38, ending with ConsumerDepositTeen at 38.
        /// </summary>
        ConsumerDepositIndividualApplication = 30,
        ConsumerDepositIndividualApplicant,
        ConsumerDepositApplicantWithSecondary,
        ConsumerDepositApplicationWithSecondary,
        ConsumerDepositJoint,
        ConsumerDepositMinor,
        ConsumerDepositIndividualTrust,
        ConsumerDepositSecondaryTrust,
        ConsumerDepositTeen,
        /// <summary>
        /// The menu's enrollment opens the standard (self-directed) flow for it; every other
        /// workflow opens the managed one.
        /// </summary>
        Standard,

        /// <summary>
        /// The kinds of application a saved workflow is (standard deposit, managed portfolio, both, certificate of deposit).
        /// </summary>
        SDT,
        MP,
        OMNIBUS,
        CD
    }
}
