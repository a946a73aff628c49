/*
 * Defines the wrapped response body for TimeDepRenOvrrdInq. It carries an account id, an array of
 * TimeDepRenOvrrdRec records, custom data and extension elements, in ascending Order inside one
 * TimeDepRenOvrrdInqResponse wrapper.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;

    [System.ServiceModel.MessageContractAttribute(WrapperName="TimeDepRenOvrrdInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class TimeDepRenOvrrdInqResponse {
        
        /// <summary>
        /// IsNullable writes a null AccountId as an element marked xsi:nil instead of omitting it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;
        
        /// <summary>
        /// Entries are written as TimeDepRenOvrrdRec children of a TimeDepRenOvrrdArray element. A
        /// null array becomes a nil wrapper, an empty array an empty wrapper, and null entries are
        /// left out because items are not nullable.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TimeDepRenOvrrdRec", IsNullable=false)]
        public TimeDepRenOvrrdRec_CType[] TimeDepRenOvrrdArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Any comes last and keeps unrecognised elements of the service namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
