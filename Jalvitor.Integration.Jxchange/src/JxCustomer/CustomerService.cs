/*
 * Declares the WCF contract for the customer service and a client class that forwards each
 * contract call to a channel. A caller builds CustomerServiceClient, either from
 * JxchangeEndpoint's binding and address or from its own, and then calls an operation. The client
 * hands the request object to base.Channel, which serializes it with XmlSerializer, sends it under
 * that operation's action URI, blocks for the reply and returns the deserialized response. Every
 * call on one client goes through the same channel, so once that channel faults or is closed,
 * later calls on the instance fail too.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using Jalvitor.Integration.Jxchange;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// The customer, address, card, CRM and internet-banking operations whose request and reply messages
    /// stand in this namespace. Each operation sends its wrapped request message and reads the wrapped
    /// reply; a SOAP fault from the service surfaces as a FaultException.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", ConfigurationName="Jalvitor.Integration.Jxchange.JxCustomer.CustomerService")]
    public interface CustomerService
    {
        /// <summary>
        /// WCF sends this URI as the action of each AddrAdd request; every operation in this
        /// contract uses the same base followed by its own method name. ReplyAction "*" lets the
        /// client take a reply carrying any action. SupportFaults=true makes XmlSerializer, rather
        /// than the data contract serializer, read fault details as well as the message bodies.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/AddrAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddrAddResponse AddrAdd(AddrAddRequest request);

        /// <summary>
        /// Every operation has this one shape: a single request object in, a single response object
        /// out, called synchronously, with the request and response type names built from the
        /// method name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/AddrInq", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddrInqResponse AddrInq(AddrInqRequest request);

        /// <summary>
        /// The contract sets no SessionMode and marks no operation as initiating or terminating, so
        /// it imposes no call order: an operation such as AddrMod can be sent without any AddrAdd
        /// or AddrInq before it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/AddrMod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddrModResponse AddrMod(AddrModRequest request);

        /// <summary>
        /// The ConfigurationName on the contract is the name a config file's endpoint would use for
        /// its contract attribute. Both constructors of the client pass a binding and address in
        /// code, so neither reads such an endpoint.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/CRMActAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CRMActAddResponse CRMActAdd(CRMActAddRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/CRMActInq", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CRMActInqResponse CRMActInq(CRMActInqRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/CRMActMod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CRMActModResponse CRMActMod(CRMActModRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/CRMActSrch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CRMActSrchResponse CRMActSrch(CRMActSrchRequest request);

        /// <summary>
        /// CRMCustSrch and CustSrch are separate actions with separate request and response types;
        /// on the client side they share only the common request-reply shape.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/CRMCustSrch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CRMCustSrchResponse CRMCustSrch(CRMCustSrchRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/CRMEventAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CRMEventAddResponse CRMEventAdd(CRMEventAddRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/CRMEventInq", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CRMEventInqResponse CRMEventInq(CRMEventInqRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/CRMEventMod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CRMEventModResponse CRMEventMod(CRMEventModRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/CRMEventSrch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CRMEventSrchResponse CRMEventSrch(CRMEventSrchRequest request);

        /// <summary>
        /// This contract declares only a Srch operation for this name and for CRMPotSaleSrch, with
        /// no matching Add or Mod.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/CRMMktCmpgnSrch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CRMMktCmpgnSrchResponse CRMMktCmpgnSrch(CRMMktCmpgnSrchRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/CRMPotSaleSrch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CRMPotSaleSrchResponse CRMPotSaleSrch(CRMPotSaleSrchRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/CRMProspInq", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CRMProspInqResponse CRMProspInq(CRMProspInqRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/CRMProspSrch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CRMProspSrchResponse CRMProspSrch(CRMProspSrchRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/CRMReferAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CRMReferAddResponse CRMReferAdd(CRMReferAddRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/CRMReferInq", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CRMReferInqResponse CRMReferInq(CRMReferInqRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/CRMReferMod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CRMReferModResponse CRMReferMod(CRMReferModRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/CRMReferSrch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CRMReferSrchResponse CRMReferSrch(CRMReferSrchRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/CustAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CustAddResponse CustAdd(CustAddRequest request);

        /// <summary>
        /// Style and Use are left at their defaults, document and literal, so message bodies are
        /// plain XML shaped by the XmlSerializer attributes on the request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/CustMod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CustModResponse CustMod(CustModRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/CustMsgAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CustMsgAddResponse CustMsgAdd(CustMsgAddRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/CustMsgMod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CustMsgModResponse CustMsgMod(CustMsgModRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/CustMsgSrch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CustMsgSrchResponse CustMsgSrch(CustMsgSrchRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/CustRelAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CustRelAddResponse CustRelAdd(CustRelAddRequest request);

        /// <summary>
        /// A separate operation with its own action URI. Calling it sends only this request and
        /// does not send CustRelAdd, and the client keeps nothing that links the two calls; the
        /// same holds for the other Validate operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/CustRelAddValidate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CustRelAddValidateResponse CustRelAddValidate(CustRelAddValidateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/CustRelMod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CustRelModResponse CustRelMod(CustRelModRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/CustSrch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CustSrchResponse CustSrch(CustSrchRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/EFTCardAcctIdAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EFTCardAcctIdAddResponse EFTCardAcctIdAdd(EFTCardAcctIdAddRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/EFTCardAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EFTCardAddResponse EFTCardAdd(EFTCardAddRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/EFTCardAddValidate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EFTCardAddValidateResponse EFTCardAddValidate(EFTCardAddValidateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/EFTCardInq", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EFTCardInqResponse EFTCardInq(EFTCardInqRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/EFTCardMod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EFTCardModResponse EFTCardMod(EFTCardModRequest request);

        /// <summary>
        /// Request-reply like the rest: IsOneWay is not set, so even a Mod call waits for a reply
        /// message before returning.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/EFTCardPINOffSetMod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EFTCardPINOffSetModResponse EFTCardPINOffSetMod(EFTCardPINOffSetModRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/EFTCardSrch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EFTCardSrchResponse EFTCardSrch(EFTCardSrchRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/EmplAppAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EmplAppAddResponse EmplAppAdd(EmplAppAddRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/IdVerifyAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IdVerifyAddResponse IdVerifyAdd(IdVerifyAddRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/IdVerifyMod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IdVerifyModResponse IdVerifyMod(IdVerifyModRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/IntRateSrch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IntRateSrchResponse IntRateSrch(IntRateSrchRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/IntYieldInq", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IntYieldInqResponse IntYieldInq(IntYieldInqRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/IntnetFinInstAcctIdAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IntnetFinInstAcctIdAddResponse IntnetFinInstAcctIdAdd(IntnetFinInstAcctIdAddRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/IntnetFinInstAcctIdAddValidate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IntnetFinInstAcctIdAddValidateResponse IntnetFinInstAcctIdAddValidate(IntnetFinInstAcctIdAddValidateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/IntnetFinInstIdAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IntnetFinInstIdAddResponse IntnetFinInstIdAdd(IntnetFinInstIdAddRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/IntnetFinInstIdAddValidate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IntnetFinInstIdAddValidateResponse IntnetFinInstIdAddValidate(IntnetFinInstIdAddValidateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/IntnetFinInstIdInq", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IntnetFinInstIdInqResponse IntnetFinInstIdInq(IntnetFinInstIdInqRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/IntnetFinInstIdMod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IntnetFinInstIdModResponse IntnetFinInstIdMod(IntnetFinInstIdModRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/IntnetFinInstIdUsrInq", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IntnetFinInstIdUsrInqResponse IntnetFinInstIdUsrInq(IntnetFinInstIdUsrInqRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/IntnetFinInstIdUsrMod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IntnetFinInstIdUsrModResponse IntnetFinInstIdUsrMod(IntnetFinInstIdUsrModRequest request);

        /// <summary>
        /// Ping gets no special treatment: it goes through the same channel and serializer, so a
        /// transport failure during Ping faults the shared channel just as it would for any other
        /// call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/Ping", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PingResponse Ping(PingRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/SvcDft", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SvcDftResponse SvcDft(SvcDftRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/SvcDictSrch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SvcDictSrchResponse SvcDictSrch(SvcDictSrchRequest request);

        /// <summary>
        /// Last operation of the contract. Because CustomerServiceClient implements this interface,
        /// an operation added here also needs a forwarding method in that class before it compiles.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/UsrEnrollInq", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UsrEnrollInqResponse UsrEnrollInq(UsrEnrollInqRequest request);
    }

    /// <summary>
    /// Client of CustomerService. The parameterless constructor takes the address from JxchangeEndpoint
    /// (the JXCHANGE_ADDRESS setting); the other one takes a binding and address of the caller's own.
    /// </summary>
    public partial class CustomerServiceClient : System.ServiceModel.ClientBase<CustomerService>, CustomerService
    {
        /// <summary>
        /// Both JxchangeEndpoint calls run as arguments to the base constructor, so an error while
        /// building the binding or the address is thrown from here rather than from the first
        /// operation. The string passed is the contract's own name.
        /// </summary>
        public CustomerServiceClient() :
                base(JxchangeEndpoint.CreateBinding(), JxchangeEndpoint.ForService("CustomerService"))
        {
        }

        /// <summary>
        /// Takes the binding and address exactly as given; JxchangeEndpoint is not consulted. The
        /// instance owns its channel, so close it when finished and abort it instead if it has
        /// faulted, since Close on a faulted client throws. Dispose calls Close, so a using block
        /// can throw on exit for the same reason.
        /// </summary>
        public CustomerServiceClient(Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public AddrAddResponse AddrAdd(AddrAddRequest request)
        {
            // Channel is created on first access, and the first call opens the client if it was
            // not opened yet, so connection setup cost falls on the first operation made through
            // this instance.
            return base.Channel.AddrAdd(request);
        }

        public AddrInqResponse AddrInq(AddrInqRequest request)
        {
            // The call blocks the calling thread until the reply is read or the binding's send
            // timeout passes, which surfaces as a TimeoutException.
            return base.Channel.AddrInq(request);
        }

        public AddrModResponse AddrMod(AddrModRequest request)
        {
            // The request goes to the channel unchanged; this method makes no checks of its own on
            // it.
            return base.Channel.AddrMod(request);
        }

        public CRMActAddResponse CRMActAdd(CRMActAddRequest request)
        {
            // A transport error arrives as a CommunicationException and faults the channel. After
            // that, every call on this client throws until a new client is created.
            return base.Channel.CRMActAdd(request);
        }

        public CRMActInqResponse CRMActInq(CRMActInqRequest request)
        {
            return base.Channel.CRMActInq(request);
        }

        public CRMActModResponse CRMActMod(CRMActModRequest request)
        {
            return base.Channel.CRMActMod(request);
        }

        public CRMActSrchResponse CRMActSrch(CRMActSrchRequest request)
        {
            return base.Channel.CRMActSrch(request);
        }

        public CRMCustSrchResponse CRMCustSrch(CRMCustSrchRequest request)
        {
            // The returned response is a fresh object built from the reply; this class keeps no
            // copy of it.
            return base.Channel.CRMCustSrch(request);
        }

        public CRMEventAddResponse CRMEventAdd(CRMEventAddRequest request)
        {
            return base.Channel.CRMEventAdd(request);
        }

        public CRMEventInqResponse CRMEventInq(CRMEventInqRequest request)
        {
            return base.Channel.CRMEventInq(request);
        }

        public CRMEventModResponse CRMEventMod(CRMEventModRequest request)
        {
            return base.Channel.CRMEventMod(request);
        }

        public CRMEventSrchResponse CRMEventSrch(CRMEventSrchRequest request)
        {
            // The request is serialized during this call, so changing it after the call returns
            // has no effect on what was sent.
            return base.Channel.CRMEventSrch(request);
        }

        public CRMMktCmpgnSrchResponse CRMMktCmpgnSrch(CRMMktCmpgnSrchRequest request)
        {
            return base.Channel.CRMMktCmpgnSrch(request);
        }

        public CRMPotSaleSrchResponse CRMPotSaleSrch(CRMPotSaleSrchRequest request)
        {
            return base.Channel.CRMPotSaleSrch(request);
        }

        public CRMProspInqResponse CRMProspInq(CRMProspInqRequest request)
        {
            return base.Channel.CRMProspInq(request);
        }

        public CRMProspSrchResponse CRMProspSrch(CRMProspSrchRequest request)
        {
            return base.Channel.CRMProspSrch(request);
        }

        public CRMReferAddResponse CRMReferAdd(CRMReferAddRequest request)
        {
            // All forwarders read the same base.Channel, so calls made from several threads go
            // through that one channel object.
            return base.Channel.CRMReferAdd(request);
        }

        public CRMReferInqResponse CRMReferInq(CRMReferInqRequest request)
        {
            return base.Channel.CRMReferInq(request);
        }

        public CRMReferModResponse CRMReferMod(CRMReferModRequest request)
        {
            return base.Channel.CRMReferMod(request);
        }

        public CRMReferSrchResponse CRMReferSrch(CRMReferSrchRequest request)
        {
            return base.Channel.CRMReferSrch(request);
        }

        public CustAddResponse CustAdd(CustAddRequest request)
        {
            // Because the class implements CustomerService, code written against the interface can
            // take this client or any other implementation in its place.
            return base.Channel.CustAdd(request);
        }

        public CustModResponse CustMod(CustModRequest request)
        {
            return base.Channel.CustMod(request);
        }

        public CustMsgAddResponse CustMsgAdd(CustMsgAddRequest request)
        {
            return base.Channel.CustMsgAdd(request);
        }

        public CustMsgModResponse CustMsgMod(CustMsgModRequest request)
        {
            return base.Channel.CustMsgMod(request);
        }

        public CustMsgSrchResponse CustMsgSrch(CustMsgSrchRequest request)
        {
            return base.Channel.CustMsgSrch(request);
        }

        public CustRelAddResponse CustRelAdd(CustRelAddRequest request)
        {
            return base.Channel.CustRelAdd(request);
        }

        public CustRelAddValidateResponse CustRelAddValidate(CustRelAddValidateRequest request)
        {
            return base.Channel.CustRelAddValidate(request);
        }

        public CustRelModResponse CustRelMod(CustRelModRequest request)
        {
            return base.Channel.CustRelMod(request);
        }

        public CustSrchResponse CustSrch(CustSrchRequest request)
        {
            return base.Channel.CustSrch(request);
        }

        public EFTCardAcctIdAddResponse EFTCardAcctIdAdd(EFTCardAcctIdAddRequest request)
        {
            return base.Channel.EFTCardAcctIdAdd(request);
        }

        public EFTCardAddResponse EFTCardAdd(EFTCardAddRequest request)
        {
            return base.Channel.EFTCardAdd(request);
        }

        public EFTCardAddValidateResponse EFTCardAddValidate(EFTCardAddValidateRequest request)
        {
            return base.Channel.EFTCardAddValidate(request);
        }

        public EFTCardInqResponse EFTCardInq(EFTCardInqRequest request)
        {
            return base.Channel.EFTCardInq(request);
        }

        public EFTCardModResponse EFTCardMod(EFTCardModRequest request)
        {
            return base.Channel.EFTCardMod(request);
        }

        public EFTCardPINOffSetModResponse EFTCardPINOffSetMod(EFTCardPINOffSetModRequest request)
        {
            // Like every forwarder here, this adds no retry: a failed call reaches the caller
            // once, as the exception the channel throws.
            return base.Channel.EFTCardPINOffSetMod(request);
        }

        public EFTCardSrchResponse EFTCardSrch(EFTCardSrchRequest request)
        {
            return base.Channel.EFTCardSrch(request);
        }

        public EmplAppAddResponse EmplAppAdd(EmplAppAddRequest request)
        {
            return base.Channel.EmplAppAdd(request);
        }

        public IdVerifyAddResponse IdVerifyAdd(IdVerifyAddRequest request)
        {
            return base.Channel.IdVerifyAdd(request);
        }

        public IdVerifyModResponse IdVerifyMod(IdVerifyModRequest request)
        {
            // No method in this class requires another to run first, so each operation can be
            // called on its own after construction.
            return base.Channel.IdVerifyMod(request);
        }

        public IntRateSrchResponse IntRateSrch(IntRateSrchRequest request)
        {
            return base.Channel.IntRateSrch(request);
        }

        public IntYieldInqResponse IntYieldInq(IntYieldInqRequest request)
        {
            return base.Channel.IntYieldInq(request);
        }

        public IntnetFinInstAcctIdAddResponse IntnetFinInstAcctIdAdd(IntnetFinInstAcctIdAddRequest request)
        {
            return base.Channel.IntnetFinInstAcctIdAdd(request);
        }

        public IntnetFinInstAcctIdAddValidateResponse IntnetFinInstAcctIdAddValidate(IntnetFinInstAcctIdAddValidateRequest request)
        {
            return base.Channel.IntnetFinInstAcctIdAddValidate(request);
        }

        public IntnetFinInstIdAddResponse IntnetFinInstIdAdd(IntnetFinInstIdAddRequest request)
        {
            return base.Channel.IntnetFinInstIdAdd(request);
        }

        public IntnetFinInstIdAddValidateResponse IntnetFinInstIdAddValidate(IntnetFinInstIdAddValidateRequest request)
        {
            return base.Channel.IntnetFinInstIdAddValidate(request);
        }

        public IntnetFinInstIdInqResponse IntnetFinInstIdInq(IntnetFinInstIdInqRequest request)
        {
            return base.Channel.IntnetFinInstIdInq(request);
        }

        public IntnetFinInstIdModResponse IntnetFinInstIdMod(IntnetFinInstIdModRequest request)
        {
            return base.Channel.IntnetFinInstIdMod(request);
        }

        public IntnetFinInstIdUsrInqResponse IntnetFinInstIdUsrInq(IntnetFinInstIdUsrInqRequest request)
        {
            return base.Channel.IntnetFinInstIdUsrInq(request);
        }

        public IntnetFinInstIdUsrModResponse IntnetFinInstIdUsrMod(IntnetFinInstIdUsrModRequest request)
        {
            return base.Channel.IntnetFinInstIdUsrMod(request);
        }

        public PingResponse Ping(PingRequest request)
        {
            // Ping forwards exactly like the data operations, so a Ping that returns shows that
            // this client's channel reached the address it was built with.
            return base.Channel.Ping(request);
        }

        public SvcDftResponse SvcDft(SvcDftRequest request)
        {
            return base.Channel.SvcDft(request);
        }

        public SvcDictSrchResponse SvcDictSrch(SvcDictSrchRequest request)
        {
            return base.Channel.SvcDictSrch(request);
        }

        public UsrEnrollInqResponse UsrEnrollInq(UsrEnrollInqRequest request)
        {
            // Last forwarder. Each interface member has one such method here, and each reads
            // base.Channel and returns the channel's result directly.
            return base.Channel.UsrEnrollInq(request);
        }
    }
}
