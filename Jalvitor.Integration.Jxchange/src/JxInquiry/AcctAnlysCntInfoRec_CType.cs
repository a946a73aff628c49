/*
 * Models one count record in the account-analysis XML: a count type, a unit count and a unit
 * amount, then a version element and an open slot for extra elements. Each property maps to a
 * child element, and its Order value fixes its place, so the serializer writes the elements in the
 * sequence 0 to 4. The unit count and unit amount use the same wrapper types as
 * AcctAnlysTrnInqInfo_CType, so both records share one text format for those values.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <summary>
    /// Binds the type to the shared inquiry namespace, so its child elements are qualified the same
    /// way as the other records here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctAnlysCntInfoRec_CType {
        
        private AcctAnlysCntType_Type acctAnlysCntTypeField;
        
        private AcctAnlysUnitCnt_Type acctAnlysUnitCntField;
        
        private AcctAnlysUnitAmt_Type acctAnlysUnitAmtField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Once any element member has an Order, XmlSerializer requires every element member to
        /// have one and rejects a type that mixes ordered and unordered members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcctAnlysCntType_Type AcctAnlysCntType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AcctAnlysUnitCnt_Type AcctAnlysUnitCnt {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AcctAnlysUnitAmt_Type AcctAnlysUnitAmt {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Collects unrecognised child elements, but only from the same namespace, after all named
        /// elements; elements from other namespaces are not gathered here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
    }
}
