/*
 * Defines the WCF message contract for the reply to FASB91Mod. A FASB91ModResponse wrapper carries
 * the response status, custom data and any unmatched elements, each held in a public field that
 * the serializer fills.
 */
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
using System.ComponentModel;



namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FASB91ModResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class FASB91ModResponse
    {
        /// <summary>
        /// A null status is serialized as a nil element, and a nil element reads back as null, so
        /// check for null before use.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxLoan.RsStat_Type RsStat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxLoan.Custom_CType Custom;
        
        /// <summary>
        /// Holds leftover elements from the contract namespace, so unknown reply content is kept
        /// rather than dropped.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
