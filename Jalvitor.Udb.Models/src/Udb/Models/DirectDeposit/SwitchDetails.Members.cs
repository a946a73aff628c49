namespace Jalvitor.Udb.Models.DirectDeposit
{
    /// <summary>
    /// What the direct deposit screens read of a switch besides its details: the bank and routing
    /// number the deposit goes to, the kind of switch and the state of its processing.
    /// </summary>
    public sealed partial class SwitchDetails
    {
        public string BankName { get; set; }
        public string BankRoutingNumber { get; set; }
        public string SwitchType => Type;
        public ProcessStatus ProcessStatus { get; set; }

        /// <summary>The account (or tax id) the income source pays into.</summary>
        public SwitchDetailsWithOtherData TargetAccount { get; set; }

        /// <summary>
        /// What the request details screen reads of a switch: its id (its index), its title and
        /// income source (its name, the employer's when one is named), its status (the state's) and
        /// status message (the process's); the accounts it deposits to and the action its button
        /// offers are as the back end answers them.
        /// </summary>
        public int Id => Index;
        public string SwitchTitle => Name;
        public string IncomeSource => switchDetailsEmployer?.employerName ?? Name;
        public string Status => State?.Status;
        public string StatusMessage => ProcessStatus?.Message;
        public System.Collections.Generic.List<Jalvitor.Udb.Mobile.Models.DirectDeposit.DepositAccountInformation> DepositAccounts { get; set; }
        public string ButtonCommandMode { get; set; }
        /// <summary>The switch staff set up before (its last source) and the switch the target goes to (its destination).</summary>
        public StaffSwitch PreviousStaffSwitch { get; set; }
        public StaffSwitch TargetSwitch { get; set; }
    }

    /// <summary>
    /// A switch's target account: its number, or the tax identifier of the person paid.
    /// </summary>
    public sealed class SwitchDetailsWithOtherData
    {
        public string AccountNumberOrwiseTaxIdentifier { get; set; }
    }

    /// <summary>
    /// The state of a switch's processing by the switch provider (a ProcessStatusType name) and
    /// its message.
    /// </summary>
    public sealed class ProcessStatus
    {
        public string StatusType { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// The final states of a switch's processing.
    /// </summary>
    public enum ProcessStatusType
    {
        COMPLETED,
        FAILED,
        VALIDATION_FAILED,
        ERROR
    }

    public sealed class StaffSwitch
    {
        public SwitchTransfer LastTransferSource { get; set; }
        public SwitchTransfer TransferDestination { get; set; }
    }

    public sealed class SwitchTransfer
    {
        public AccountChoice DepositAccount { get; set; }
    }
}
