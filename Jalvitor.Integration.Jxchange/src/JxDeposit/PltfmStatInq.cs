/*
 * Defines the message contracts for a platform status inquiry: the request, wrapped in
 * PltfmStatInq, declares Custom and an open extension list, and the response, wrapped in
 * PltfmStatInqResponse, returns the platform identifier, status, status description and account
 * identifier. Body members are serialized in ascending Order, and the response reuses
 * PltfmStat_Type and PltfmStatDesc_Type, whose Value text carries the status.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode", Justification="Generated code.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification="Needed for backwards compatibility.")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PltfmStatInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public partial class PltfmStatInqRequest {
        
        /// <summary>
        /// Order starts at 2 here; what fixes the element sequence is the relative order, with
        /// Custom ahead of Any.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Takes unmatched elements in the TPG 2008 namespace on read and writes them after Custom.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Fields start null, so a Custom that is never set is written as a nil element.
        /// </summary>
        public PltfmStatInqRequest() {
        }
    }
    
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode", Justification="Generated code.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification="Needed for backwards compatibility.")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PltfmStatInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public partial class PltfmStatInqResponse {
        
        /// <summary>
        /// Stays null after deserialization when the reply has no PltfmId element or marks it nil.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PltfmId_Type PltfmId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PltfmStat_Type PltfmStat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PltfmStatDesc_Type PltfmStatDesc;
        
        /// <summary>
        /// AccountId sits between the status description and Custom, and it is the one member here
        /// that PltfmAppAddResponse lacks.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Collects trailing namespace elements that no other member claims.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
        public PltfmStatInqResponse() {
        }
    }
}
