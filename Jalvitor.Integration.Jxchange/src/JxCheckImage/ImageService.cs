/*
 * Defines the SOAP contract for the check-image and document operations and a WCF client for it.
 * Each of the thirteen interface methods pairs an Action URI with a wrapped request and reply
 * message, serialized by XmlSerializer. ImageServiceClient derives from ClientBase and implements
 * the interface by forwarding every call to the channel proxy that ClientBase creates from the
 * binding and address given at construction. ClientBase opens the channel on the first call if the
 * caller has not opened it, and the client is meant to be closed or aborted when done.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using Jalvitor.Integration.Jxchange;

namespace JxCheckImage
{
    /// <summary>
    /// The check-image and document operations whose request and reply messages stand in this namespace.
    /// Each operation sends its wrapped request message and reads the wrapped reply; a SOAP fault
    /// from the service surfaces as a FaultException.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", ConfigurationName="JxCheckImage.ImageService")]
    public interface ImageService
    {

        /// <summary>
        /// The Action URI is placed in the outgoing message and selects the operation on the
        /// service, so it must match the service exactly; ReplyAction "*" accepts a reply carrying
        /// any action. SupportFaults=true makes fault detail deserialize with XmlSerializer as
        /// well.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/ChkImgDocGen", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChkImgDocGenResponse ChkImgDocGen(ChkImgDocGenRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/ChkImgDocGenInq", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChkImgDocGenInqResponse ChkImgDocGenInq(ChkImgDocGenInqRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/ChkImgDocSrch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChkImgDocSrchResponse ChkImgDocSrch(ChkImgDocSrchRequest request);

        /// <summary>
        /// ChkImgSrch and the other operations share the same namespace and serializer settings;
        /// only the Action and the message types differ.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/ChkImgSrch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChkImgSrchResponse ChkImgSrch(ChkImgSrchRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/ChkImgStmtGen", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChkImgStmtGenResponse ChkImgStmtGen(ChkImgStmtGenRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/ChkImgStmtGenInq", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChkImgStmtGenInqResponse ChkImgStmtGenInq(ChkImgStmtGenInqRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/ChkImgStmtSrch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChkImgStmtSrchResponse ChkImgStmtSrch(ChkImgStmtSrchRequest request);

        /// <summary>
        /// Every entry follows the same pattern, so adding an operation means a new Action, new
        /// request and response types, and a matching forwarding method in ImageServiceClient.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/DocImgAdd", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DocImgAddResponse DocImgAdd(DocImgAddRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/DocImgMod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DocImgModResponse DocImgMod(DocImgModRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/DocImgSrch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DocImgSrchResponse DocImgSrch(DocImgSrchRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/DocOptFormatInq", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DocOptFormatInqResponse DocOptFormatInq(DocOptFormatInqRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/DocTextFormatInq", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DocTextFormatInqResponse DocTextFormatInq(DocTextFormatInqRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://jackhenry.com/ws/FormatDocInq", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FormatDocInqResponse FormatDocInq(FormatDocInqRequest request);
    }

    /// <summary>
    /// Client of ImageService. The parameterless constructor takes the address from JxchangeEndpoint
    /// (the JXCHANGE_ADDRESS setting); the other one takes a binding and address of the caller's own.
    /// </summary>
    public partial class ImageServiceClient : System.ServiceModel.ClientBase<ImageService>, ImageService
    {
        /// <summary>
        /// Builds the binding with JxchangeEndpoint.CreateBinding and resolves the address by
        /// passing the service name "ImageService" to JxchangeEndpoint.ForService; both are
        /// evaluated once, when the client is constructed.
        /// </summary>
        public ImageServiceClient() :
                base(JxchangeEndpoint.CreateBinding(), JxchangeEndpoint.ForService("ImageService"))
        {
        }

        /// <summary>
        /// Bypasses JxchangeEndpoint entirely, so any binding settings that CreateBinding would
        /// apply must be supplied by the caller.
        /// </summary>
        public ImageServiceClient(Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public ChkImgDocGenResponse ChkImgDocGen(ChkImgDocGenRequest request)
        {
            // base.Channel is the proxy ClientBase holds; the call is synchronous and blocks until
            // the reply arrives, a fault comes back, or the binding's send timeout passes.
            return base.Channel.ChkImgDocGen(request);
        }

        public ChkImgDocGenInqResponse ChkImgDocGenInq(ChkImgDocGenInqRequest request)
        {
            // Like every method below, this adds nothing to the call: request and reply pass
            // through unchanged and exceptions propagate to the caller.
            return base.Channel.ChkImgDocGenInq(request);
        }

        public ChkImgDocSrchResponse ChkImgDocSrch(ChkImgDocSrchRequest request)
        {
            return base.Channel.ChkImgDocSrch(request);
        }

        public ChkImgSrchResponse ChkImgSrch(ChkImgSrchRequest request)
        {
            return base.Channel.ChkImgSrch(request);
        }

        public ChkImgStmtGenResponse ChkImgStmtGen(ChkImgStmtGenRequest request)
        {
            return base.Channel.ChkImgStmtGen(request);
        }

        public ChkImgStmtGenInqResponse ChkImgStmtGenInq(ChkImgStmtGenInqRequest request)
        {
            return base.Channel.ChkImgStmtGenInq(request);
        }

        public ChkImgStmtSrchResponse ChkImgStmtSrch(ChkImgStmtSrchRequest request)
        {
            return base.Channel.ChkImgStmtSrch(request);
        }

        /// <summary>
        /// If the channel enters the Faulted state, further calls on this client fail, so a new
        /// client has to be created.
        /// </summary>
        public DocImgAddResponse DocImgAdd(DocImgAddRequest request)
        {
            return base.Channel.DocImgAdd(request);
        }

        public DocImgModResponse DocImgMod(DocImgModRequest request)
        {
            return base.Channel.DocImgMod(request);
        }

        public DocImgSrchResponse DocImgSrch(DocImgSrchRequest request)
        {
            return base.Channel.DocImgSrch(request);
        }

        public DocOptFormatInqResponse DocOptFormatInq(DocOptFormatInqRequest request)
        {
            return base.Channel.DocOptFormatInq(request);
        }

        public DocTextFormatInqResponse DocTextFormatInq(DocTextFormatInqRequest request)
        {
            return base.Channel.DocTextFormatInq(request);
        }

        public FormatDocInqResponse FormatDocInq(FormatDocInqRequest request)
        {
            return base.Channel.FormatDocInq(request);
        }
    }
}
