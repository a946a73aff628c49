/*
 * Holds one result row of a multi-record company inquiry: the company's settings in ACHCompInfo,
 * then Custom and Ver_1, then the company key and Ver_2, with Any last, in the sequence set by
 * Order 0 to 5. The response message carries an array of these rows, one element per company.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    using System.CodeDom;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHCompMultiInqRec_CType {
        
        private ACHCompInfo_CType aCHCompInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// The key comes after Ver_1 in the element sequence, so it is read from that position and
        /// not next to ACHCompInfo.
        /// </summary>
        private ACHCompKey_Type aCHCompKeyField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ACHCompInfo_CType ACHCompInfo {
            get {
                return this.aCHCompInfoField;
            }
            set {
                this.aCHCompInfoField = value;
            }
        }
        
        /// <summary>
        /// A null Custom is written as an xsi:nil element rather than skipped, and a nil element
        /// reads back as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ACHCompKey_Type ACHCompKey {
            get {
                return this.aCHCompKeyField;
            }
            set {
                this.aCHCompKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// Any is ordered last, so elements kept from a read are written after every named one.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=5, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
