using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Models.Payees;

namespace Jalvitor.Udb.Mobile.Models.Recipients
{
    /// <summary>
    /// Holds the state of one e-bill setup for a payee, from the payee through the verify and
    /// login-status responses. The properties are write-only, so this class only stores what
    /// callers assign.
    /// </summary>
    public sealed class SetUpEBillModel
    {
        #region Private vars
        /// <summary>
        /// Records which recipient flow the setup started from.
        /// </summary>
        private RecipientFlowEnum lastFlow;
        private Jalvitor.Udb.Models.Payees.Payee payee;
        private Jalvitor.Udb.Models.Payees.VerifyEBillResponse verifyEBillResponse;
        private Jalvitor.Udb.Models.Payees.EBillLoginStatusResponse eBillLoginStatusResponse;
        #endregion

        public SetUpEBillModel() { }

        /// <summary>
        /// The set-up's outcome as the payee screen is told it on return.
        /// </summary>
        public SetUpEBillModel(bool? isEbillSetup, bool? isDeactivated, bool? wasValidated, bool? isActivated)
        {
            IsEbillSetup = isEbillSetup;
            IsDeactivated = isDeactivated;
            WasValidated = wasValidated;
            IsActivated = isActivated;
        }

        #region Public properties
        public bool? IsEbillSetup { get; }
        public bool? IsDeactivated { get; }
        public bool? WasValidated { get; }
        public bool? IsActivated { get; }
        public RecipientFlowEnum LastFlow { set => lastFlow = value; }
        public Jalvitor.Udb.Models.Payees.Payee Payee { get => payee; set => payee = value; }
        public Jalvitor.Udb.Models.Payees.VerifyEBillResponse VerifyEBillResponse { get => verifyEBillResponse; set => verifyEBillResponse = value; }
        public Jalvitor.Udb.Models.Payees.EBillLoginStatusResponse EBillLoginStatusResponse { get => eBillLoginStatusResponse; set => eBillLoginStatusResponse = value; }

        // The set-up's own state as its steps hand it on: the bank (FI) and customer (Owner), the
        // payee's id (VendorId), the back end's e-bill session (AcctTran), and the step reached.
        public bool IsAdd { get; set; }
        public bool IsRecipientSetupPage { get; set; }
        public int FI { get; set; }
        public SetUpEBillOwner Owner { get; set; } = new SetUpEBillOwner();
        public string VendorId { get; set; }
        public string AcctTran { get; set; }
        public EBillsStatus EBillingStatus { get; set; }
        public EbillLoginProcessess EbillLoginProcess { get; set; }
        public bool IsMultipleAccounts { get; set; }
        #endregion
    }

    /// <summary>
    /// The customer an e-bill is set up for.
    /// </summary>
    public sealed class SetUpEBillOwner
    {
        public string CifNumber { get; set; }
    }
}
