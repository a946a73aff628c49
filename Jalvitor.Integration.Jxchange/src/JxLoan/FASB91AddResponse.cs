/*
 * Defines the WCF message contract for the FASB91Add reply. The serializer wraps the body in a
 * FASB91AddResponse element and reads or writes the status, custom data, key and extra elements as
 * public fields, in ascending Order.
 */
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
using System.ComponentModel;



namespace Jalvitor.Integration.Jxchange.JxLoan
{
    /// <summary>
    /// These are debugger and designer hints only and do not change how the message is serialized.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FASB91AddResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class FASB91AddResponse
    {
        /// <summary>
        /// IsNullable is true, so a null status is written as an element marked xsi:nil instead of
        /// being left out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxLoan.RsStat_Type RsStat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxLoan.Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxLoan.FASB91Key_Type FASB91Key;
        
        /// <summary>
        /// When reading, this collects elements from the contract namespace that match no other
        /// member. When writing, it emits them after the other members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
