/*
 * Declares an XML element whose children follow Order 0 to 7: five single-value elements, a
 * wrapped list of IdVerifyQueryInfo items, Ver_1, and then any leftover elements of the same
 * schema namespace. The five single-value members, IdVerifyDesc through IdIssueBy, are declared
 * nullable, so a null one is written with xsi:nil. Ver_1 and the list are not nullable, so a null
 * one is dropped.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IdVerify_CType {
        
        private IdVerifyDesc_Type idVerifyDescField;
        
        private IdVerifyCode_Type idVerifyCodeField;
        
        private IdVerifyVal_Type idVerifyValField;
        
        private IdVerifyBy_Type idVerifyByField;
        
        private IdIssueBy_Type idIssueByField;
        
        private IdVerifyQueryInfo_CType[] idVerifyQueryArrayField;
        
        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public IdVerifyDesc_Type IdVerifyDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public IdVerifyCode_Type IdVerifyCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public IdVerifyVal_Type IdVerifyVal {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public IdVerifyBy_Type IdVerifyBy {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public IdIssueBy_Type IdIssueBy {
            set {
            }
        }
        
        /// <summary>
        /// XmlArray with XmlArrayItem wraps the list. For example, two entries become one
        /// &lt;IdVerifyQueryArray&gt; element holding two &lt;IdVerifyQueryInfo&gt; children, while
        /// a null array leaves the wrapper out.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IdVerifyQueryInfo")]
        public IdVerifyQueryInfo_CType[] IdVerifyQueryArray {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// Order 7 places this member last, where it collects child elements from the named
        /// namespace that match none of the members above.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
}
