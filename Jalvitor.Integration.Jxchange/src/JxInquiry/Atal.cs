/*
 * Defines two XmlSerializer classes for an electronic document record. ElecDocRec_CType maps each
 * property to one child element, written in the sequence its Order values set. ElecDocCode_Type
 * carries a single string as element text, and ElecDocRec_CType uses it for its first element.
 * Every property only stores and returns its private field, so nothing is validated, defaulted or
 * copied. A reference left null drops its element from the written XML.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    
    /// <summary>
    /// Every element member here carries an Order, because XmlSerializer requires one on all
    /// particle-like members once any member has one. A new property added without an Order makes
    /// creating the serializer throw.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ElecDocRec_CType {
        
        private ElecDocCode_Type elecDocCodeField;
        
        private ElecDocStat_Type elecDocStatField;
        
        private ElecDocPrtCode_Type elecDocPrtCodeField;
        
        private ImgItemsFrntBackCode_Type imgItemsFrntBackCodeField;
        
        private EmailInfo_CType[] emailArrayField;
        
        private Custom_CType customElecDocInqRecField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ElecDocCode_Type ElecDocCode {
            get {
                return this.elecDocCodeField;
            }
            set {
                this.elecDocCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ElecDocStat_Type ElecDocStat {
            get {
                return this.elecDocStatField;
            }
            set {
                this.elecDocStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ElecDocPrtCode_Type ElecDocPrtCode {
            get {
                return this.elecDocPrtCodeField;
            }
            set {
                this.elecDocPrtCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ImgItemsFrntBackCode_Type ImgItemsFrntBackCode {
            get {
                return this.imgItemsFrntBackCodeField;
            }
            set {
                this.imgItemsFrntBackCodeField = value;
            }
        }
        
        /// <summary>
        /// Serializes as an EmailArray wrapper holding one EmailInfo element per entry. A null
        /// array omits the wrapper entirely, while an empty array writes the wrapper with no
        /// children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EmailInfo")]
        public EmailInfo_CType[] EmailArray {
            get {
                return this.emailArrayField;
            }
            set {
                this.emailArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Custom_CType CustomElecDocInqRec {
            get {
                return this.customElecDocInqRecField;
            }
            set {
                this.customElecDocInqRecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// On read, gathers any element in the declared XML namespace that matches no property
        /// above, and writes those elements back last. This lets content the class does not model
        /// survive a read-and-write round trip; unknown elements from other namespaces are not kept
        /// here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ElecDocCode_Type {
        
        private string valueField;
        
        /// <summary>
        /// Maps the string to the element's own text rather than to a child element, so an element
        /// whose text is ABC reads back with Value ABC. A null Value on a non-null instance writes
        /// an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
