/*
 * Holds a list of account-analysis history entries, followed by a version element and an open slot
 * for extra elements, written in the element order 0 to 2.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_AcctAnlysHistInfo_CType {
        
        private AcctAnlysHistInfo_CType[] acctAnlysHistArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// XmlArray writes one AcctAnlysHistArray wrapper element, and XmlArrayItem names each
        /// entry AcctAnlysHistInfo, so two entries become two AcctAnlysHistInfo children inside
        /// that wrapper; a null array leaves the wrapper out.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctAnlysHistInfo")]
        public AcctAnlysHistInfo_CType[] AcctAnlysHistArray {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Order 2 places the open slot after Ver_1, and only unrecognised elements from the same
        /// namespace are gathered into it.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
}
