/*
 * Describes one IdVerifyQuery entry as a complex XML element. Its children come in a fixed
 * sequence: IdVerifyQuery, IdVerifyQueryVal, IdVerifyQueryDataType, then Ver_1, then an open Any
 * array. The first three use the text-plus-attributes wrapper types, and only the data-type child
 * is declared nullable.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IdVerifyQueryInfo_CType {
        
        private IdVerifyQuery_Type idVerifyQueryField;
        
        private IdVerifyQueryVal_Type idVerifyQueryValField;
        
        private IdVerifyQueryDataType_Type idVerifyQueryDataTypeField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IdVerifyQuery_Type IdVerifyQuery {
            // IdVerifyQuery and IdVerifyQueryVal have no IsNullable, so a null for either is left
            // out of the output instead of being sent as a nil element.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IdVerifyQueryVal_Type IdVerifyQueryVal {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public IdVerifyQueryDataType_Type IdVerifyQueryDataType {
            // Being nullable, a null here is written as an empty element marked xsi:nil="true".
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any {
            // Any is declared to hold, last in order, elements from the same namespace that none
            // of the named members match.
            set {
            }
        }
    }
}
