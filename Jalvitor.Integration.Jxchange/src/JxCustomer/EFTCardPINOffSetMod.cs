/*
 * Defines the SOAP request and response wrappers for the EFTCardPINOffSetMod operation as WCF
 * message contracts in the TPG/2008 namespace. Both bodies hold few members and end with an Any
 * array for unmatched elements.
 */
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [MessageContract(WrapperName="EFTCardPINOffSetMod", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class EFTCardPINOffSetModRequest
    {
        
        /// <summary>
        /// Custom at Order 4 and Any at Order 6 are the only request members, so the request body
        /// holds at most these.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlElement(IsNullable=true)]
        public Custom_CType Custom;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public XmlElement[] Any;
    }

    [MessageContract(WrapperName="EFTCardPINOffSetModResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class EFTCardPINOffSetModResponse
    {
        /// <summary>
        /// RsStat is the response's only named field, so it is written before any extra elements.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlElement(IsNullable=true)]
        public RsStat_Type RsStat;
        
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public XmlElement[] Any;
    }
}
