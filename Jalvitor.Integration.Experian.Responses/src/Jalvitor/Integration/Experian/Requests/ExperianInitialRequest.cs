/*
 * Declares the XmlSerializer mapping types for a NetConnect request, nested in a static class that
 * only groups them. NetConnectRequest is the root element in the NetConnect namespace and holds
 * one Request child, which is written in the WebDelivery namespace. Request carries a decimal
 * version attribute. Serializing a NetConnectRequest therefore writes the root, the Request
 * element and its version attribute.
 */
namespace Jalvitor.Integration.Experian.Requests
{
    /// <summary>
    /// A static class cannot be serialized itself, but its public nested types can. Callers refer
    /// to them by qualified names such as ExperianInitialRequest.Request.
    /// </summary>
    public static class ExperianInitialRequest
    {
        /// <summary>
        /// With AnonymousType=true the schema describes this type inline under its element rather
        /// than as a named complex type. Because XmlRoot gives no element name, the root element
        /// takes the class name, NetConnectRequest.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.experian.com/NetConnect")]
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.experian.com/NetConnect", IsNullable=false)]
        public sealed class NetConnectRequest
        {
            /// <summary>
            /// The element name defaults to the property name, Request, but it takes the
            /// WebDelivery namespace, so the child is in a different namespace from its root. A
            /// null value is omitted rather than written as nil.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.experian.com/WebDelivery")]
            public ExperianInitialRequest.Request Request { set; get; }
        }
        
        /// <summary>
        /// XmlRoot lets a Request be serialized on its own as a root element. When it is nested
        /// under NetConnectRequest, the property's XmlElement settings decide its name and
        /// namespace.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.experian.com/WebDelivery")]
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.experian.com/WebDelivery", IsNullable=false)]
        public sealed class Request
        {
            /// <summary>
            /// Written as an unqualified "version" attribute. A decimal keeps its scale, so 2.0m
            /// serializes as "2.0" and 2m as "2". Reading a non-numeric value throws during
            /// deserialization.
            /// </summary>
            [System.Xml.Serialization.XmlAttribute()]
            public decimal version { set; get; }
        }
        
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.experian.com/WebDelivery")]
        public sealed class RequestProducts
        {
        }
        
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.experian.com/WebDelivery")]
        public sealed class RequestProductsPreciseIDServer
        {
        }
        
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.experian.com/WebDelivery")]
        public sealed class RequestProductsPreciseIDServerKBAAnswersOutWalletAnswerData
        {
        }
        
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.experian.com/WebDelivery")]
        public sealed class RequestProductsPreciseIDServerKBAAnswersOutWalletAnswerDataOutWalletAnswers
        {
        }
        
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.experian.com/WebDelivery")]
        public sealed class RequestProductsPreciseIDServerKBAAnswers
        {
        }
        
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.experian.com/WebDelivery")]
        public sealed class RequestProductsPreciseIDServerSubscriber
        {
        }
        
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.experian.com/WebDelivery")]
        public sealed class RequestProductsPreciseIDServerPrimaryApplicant
        {
        }
        
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.experian.com/WebDelivery")]
        public sealed class RequestProductsPreciseIDServerPrimaryApplicantName
        {
        }
        
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.experian.com/WebDelivery")]
        public sealed class RequestProductsPreciseIDServerPrimaryApplicantCurrentAddress
        {
        }
        
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.experian.com/WebDelivery")]
        public sealed class RequestProductsPreciseIDServerPrimaryApplicantDriverLicense
        {
        }
        
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.experian.com/WebDelivery")]
        public sealed class RequestProductsPreciseIDServerPrimaryApplicantPhone
        {
        }
        
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.experian.com/WebDelivery")]
        public sealed class RequestProductsPreciseIDServerVendor
        {
        }
        
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.experian.com/WebDelivery")]
        public sealed class RequestProductsPreciseIDServerOptions
        {
        }
        
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.experian.com/WebDelivery")]
        public sealed class RequestProductsPreciseIDServerCheckPointOptions
        {
        }
        
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.experian.com/WebDelivery")]
        public sealed class RequestProductsPreciseIDServerKBA
        {
        }
    }
}
