/*
 * Defines the WCF service contract for the transaction, transfer and payment operations, and a
 * ClientBase proxy that implements the contract by passing each call to its channel. Every
 * operation declares a SOAP Action URI and uses XmlSerializer for its messages and faults, so the
 * request and reply types are written according to their XmlSerializer attributes. A caller builds
 * a TransactionServiceClient, either from the JxchangeEndpoint defaults or from its own binding
 * and address, and then calls operations on it. The channel is opened on first use and shared by
 * all later calls on that instance. The client keeps no state of its own beyond that ClientBase
 * channel.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using Jalvitor.Integration.Jxchange;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// The transaction, transfer and payment operations whose request and reply messages stand in this namespace.
    /// Each operation sends its wrapped request message and reads the wrapped reply; a SOAP fault
    /// from the service surfaces as a FaultException.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", ConfigurationName="Jalvitor.Integration.Jxchange.JxTran.TransactionService")]
    public interface TransactionService
    {

        /// <summary>
        /// The Action string is sent as the SOAP action header of the request, and a service that
        /// routes on it needs this exact value. ReplyAction "*" lets the client accept a reply
        /// whatever action it carries. SupportFaults=true makes fault details use XmlSerializer as
        /// well, so they match the message format. Every operation below follows this pattern with
        /// its own Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/AcctAnlysTrnAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AcctAnlysTrnAddResponse AcctAnlysTrnAdd(AcctAnlysTrnAddRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/AcctAnlysTrnMod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AcctAnlysTrnModResponse AcctAnlysTrnMod(AcctAnlysTrnModRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/AcctNSFTrnMod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AcctNSFTrnModResponse AcctNSFTrnMod(AcctNSFTrnModRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/AcctReconItemMod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AcctReconItemModResponse AcctReconItemMod(AcctReconItemModRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/IntlWireTrnAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IntlWireTrnAddResponse IntlWireTrnAdd(IntlWireTrnAddRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/IssItemMultiAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IssItemMultiAddResponse IssItemMultiAdd(IssItemMultiAddRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/PmtHubCrXferAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PmtHubCrXferAddResponse PmtHubCrXferAdd(PmtHubCrXferAddRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/PmtHubCrXferMod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PmtHubCrXferModResponse PmtHubCrXferMod(PmtHubCrXferModRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/PosPayItemMod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PosPayItemModResponse PosPayItemMod(PosPayItemModRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/SafeDepPmtAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SafeDepPmtAddResponse SafeDepPmtAdd(SafeDepPmtAddRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/SafeDepPmtMod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SafeDepPmtModResponse SafeDepPmtMod(SafeDepPmtModRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/StopChkAddValidate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StopChkAddValidateResponse StopChkAddValidate(StopChkAddValidateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/SvcFeeTrnAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SvcFeeTrnAddResponse SvcFeeTrnAdd(SvcFeeTrnAddRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/SvcFeeTrnMod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SvcFeeTrnModResponse SvcFeeTrnMod(SvcFeeTrnModRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/TrnAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TrnAddResponse TrnAdd(TrnAddRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/TrnAddQuote", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TrnAddQuoteResponse TrnAddQuote(TrnAddQuoteRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/TrnAddQuoteCan", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TrnAddQuoteCanResponse TrnAddQuoteCan(TrnAddQuoteCanRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/TrnAddQuoteComm", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TrnAddQuoteCommResponse TrnAddQuoteComm(TrnAddQuoteCommRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/TrnAddValidate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TrnAddValidateResponse TrnAddValidate(TrnAddValidateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/TrnMod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TrnModResponse TrnMod(TrnModRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/XferAddValidate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        XferAddValidateResponse XferAddValidate(XferAddValidateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/XferMod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        XferModResponse XferMod(XferModRequest request);
    }

    /// <summary>
    /// Client of TransactionService. The parameterless constructor takes the address from JxchangeEndpoint
    /// (the JXCHANGE_ADDRESS setting); the other one takes a binding and address of the caller's own.
    /// </summary>
    public partial class TransactionServiceClient : System.ServiceModel.ClientBase<TransactionService>, TransactionService
    {
        /// <summary>
        /// The binding and the address are built while the base constructor's arguments are
        /// evaluated. Any exception from JxchangeEndpoint therefore surfaces here, before a channel
        /// exists. The "TransactionService" string is passed to ForService unchanged, and
        /// ForService decides how it becomes an address.
        /// </summary>
        public TransactionServiceClient() :
                base(JxchangeEndpoint.CreateBinding(), JxchangeEndpoint.ForService("TransactionService"))
        {
        }

        /// <summary>
        /// Uses the caller's binding and address unchanged. With either constructor, once a call
        /// faults the channel the instance can no longer be used. Abort it rather than Close or
        /// Dispose it, because closing a faulted channel throws
        /// CommunicationObjectFaultedException, and then create a new client.
        /// </summary>
        public TransactionServiceClient(Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Each operation method forwards the request to the typed channel and returns its reply
        /// unchanged. Nothing here retries or wraps the call, so FaultException, TimeoutException
        /// and CommunicationException reach the caller directly.
        /// </summary>
        public AcctAnlysTrnAddResponse AcctAnlysTrnAdd(AcctAnlysTrnAddRequest request)
        {
            // ClientBase creates base.Channel on first access and opens it on the first call. That
            // call then blocks until the reply arrives or the binding's send timeout expires.
            return base.Channel.AcctAnlysTrnAdd(request);
        }

        public AcctAnlysTrnModResponse AcctAnlysTrnMod(AcctAnlysTrnModRequest request)
        {
            return base.Channel.AcctAnlysTrnMod(request);
        }

        public AcctNSFTrnModResponse AcctNSFTrnMod(AcctNSFTrnModRequest request)
        {
            return base.Channel.AcctNSFTrnMod(request);
        }

        public AcctReconItemModResponse AcctReconItemMod(AcctReconItemModRequest request)
        {
            return base.Channel.AcctReconItemMod(request);
        }

        public IntlWireTrnAddResponse IntlWireTrnAdd(IntlWireTrnAddRequest request)
        {
            return base.Channel.IntlWireTrnAdd(request);
        }

        public IssItemMultiAddResponse IssItemMultiAdd(IssItemMultiAddRequest request)
        {
            return base.Channel.IssItemMultiAdd(request);
        }

        public PmtHubCrXferAddResponse PmtHubCrXferAdd(PmtHubCrXferAddRequest request)
        {
            return base.Channel.PmtHubCrXferAdd(request);
        }

        public PmtHubCrXferModResponse PmtHubCrXferMod(PmtHubCrXferModRequest request)
        {
            return base.Channel.PmtHubCrXferMod(request);
        }

        public PosPayItemModResponse PosPayItemMod(PosPayItemModRequest request)
        {
            return base.Channel.PosPayItemMod(request);
        }

        public SafeDepPmtAddResponse SafeDepPmtAdd(SafeDepPmtAddRequest request)
        {
            return base.Channel.SafeDepPmtAdd(request);
        }

        public SafeDepPmtModResponse SafeDepPmtMod(SafeDepPmtModRequest request)
        {
            return base.Channel.SafeDepPmtMod(request);
        }

        public StopChkAddValidateResponse StopChkAddValidate(StopChkAddValidateRequest request)
        {
            return base.Channel.StopChkAddValidate(request);
        }

        public SvcFeeTrnAddResponse SvcFeeTrnAdd(SvcFeeTrnAddRequest request)
        {
            return base.Channel.SvcFeeTrnAdd(request);
        }

        public SvcFeeTrnModResponse SvcFeeTrnMod(SvcFeeTrnModRequest request)
        {
            return base.Channel.SvcFeeTrnMod(request);
        }

        public TrnAddResponse TrnAdd(TrnAddRequest request)
        {
            // The client keeps nothing between calls. Anything from one reply that a later request
            // needs must be copied into that request by the caller.
            return base.Channel.TrnAdd(request);
        }

        public TrnAddQuoteResponse TrnAddQuote(TrnAddQuoteRequest request)
        {
            return base.Channel.TrnAddQuote(request);
        }

        public TrnAddQuoteCanResponse TrnAddQuoteCan(TrnAddQuoteCanRequest request)
        {
            return base.Channel.TrnAddQuoteCan(request);
        }

        public TrnAddQuoteCommResponse TrnAddQuoteComm(TrnAddQuoteCommRequest request)
        {
            return base.Channel.TrnAddQuoteComm(request);
        }

        public TrnAddValidateResponse TrnAddValidate(TrnAddValidateRequest request)
        {
            return base.Channel.TrnAddValidate(request);
        }

        public TrnModResponse TrnMod(TrnModRequest request)
        {
            return base.Channel.TrnMod(request);
        }

        public XferAddValidateResponse XferAddValidate(XferAddValidateRequest request)
        {
            return base.Channel.XferAddValidate(request);
        }

        public XferModResponse XferMod(XferModRequest request)
        {
            // A new operation needs two parts: a contract method with its Action in the interface
            // above, and a forwarding method here. The class does not compile without both,
            // because it implements the interface.
            return base.Channel.XferMod(request);
        }
    }
}
