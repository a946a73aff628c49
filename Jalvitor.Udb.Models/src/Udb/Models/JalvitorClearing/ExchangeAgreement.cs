namespace Jalvitor.Udb.Models.JalvitorClearing
{
    /// <summary>
    /// An exchange agreement the clearing firm asks the customer to accept (api/agreements): the
    /// account it is for, whether it is signed, and the options level last asked for.
    /// </summary>
    public sealed class ExchangeAgreement
    {
        public int AccountID { get; set; }
        public bool IsSigned { get; set; }
        /// <summary>Where the agreement stands (AgreementStatusType): accepted once signed.</summary>
        public int Status => (int)(IsSigned ? AgreementStatusType.Accepted : AgreementStatusType.Pending);
        public OptionsLevel LastOptionsLevel { get; set; }
    }

    /// <summary>An options trading level asked for, and where its approval stands.</summary>
    public sealed class OptionsLevel
    {
        public OptionLevelsApprovalStatus ApprovalStatusEnum { get; set; }
    }

    public enum OptionLevelsApprovalStatus
    {
        Pending,
        Approved,
        Rejected
    }

    /// <summary>Where an exchange agreement stands (ExchangeAgreement.Status).</summary>
    public enum AgreementStatusType
    {
        Pending,
        Accepted
    }
}
