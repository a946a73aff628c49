/*
 * Models one ACH company settings record for XML serialization, with each property bound to one
 * child element in the sequence set by its Order value, 0 through 16. Most properties hold small
 * wrapper objects that carry a text value plus JHANull and Rstr attributes, so the record itself
 * only groups them and holds no logic. A null property is left out of the output, except Custom,
 * which is written as a nil element. ACHTempExpsrArray nests repeated entries under one container
 * element, and Any keeps elements the type does not name so they survive a read and rewrite.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    using System.CodeDom;

    /// <summary>
    /// The XML namespace must match the service schema; child elements from another namespace do
    /// not bind to these properties and are ignored by the serializer.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHCompInfo_CType {
        
        /// <summary>
        /// Each backing field is a plain reference with no initializer, so it starts null and its
        /// element is omitted on write until a value is assigned.
        /// </summary>
        private ACHCompId_Type aCHCompIdField;
        
        private ACHCompEntryDesc_Type aCHCompEntryDescField;
        
        private ACHStdEntryClass_Type aCHStdEntryClassField;
        
        private ACHCompDiscrData_Type aCHCompDiscrDataField;
        
        private AlwACHOrgType_Type alwACHOrgTypeField;
        
        private SttlOrgEffDtType_Type sttlOrgEffDtTypeField;
        
        private IntnetFinInstOffsetType_Type intnetFinInstOffsetTypeField;
        
        private ACHOrgDlyLmtAmt_Type aCHOrgDlyLmtAmtField;
        
        private ACHReqOnUsCnt_Type aCHReqOnUsCntField;
        
        private ACHReqOnUsPct_Type aCHReqOnUsPctField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private AdvSttlDays_Type advSttlDaysField;
        
        private Ver_1_CType ver_2Field;
        
        private ACHTempExpsrInfo_CType[] aCHTempExpsrArrayField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// XmlSerializer writes and expects elements in ascending Order; once one element member
        /// uses Order, every element member of the type must carry one, so a new property needs its
        /// own number in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ACHCompId_Type ACHCompId {
            get {
                return this.aCHCompIdField;
            }
            set {
                this.aCHCompIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ACHCompEntryDesc_Type ACHCompEntryDesc {
            get {
                return this.aCHCompEntryDescField;
            }
            set {
                this.aCHCompEntryDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ACHStdEntryClass_Type ACHStdEntryClass {
            get {
                return this.aCHStdEntryClassField;
            }
            set {
                this.aCHStdEntryClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ACHCompDiscrData_Type ACHCompDiscrData {
            get {
                return this.aCHCompDiscrDataField;
            }
            set {
                this.aCHCompDiscrDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AlwACHOrgType_Type AlwACHOrgType {
            get {
                return this.alwACHOrgTypeField;
            }
            set {
                this.alwACHOrgTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SttlOrgEffDtType_Type SttlOrgEffDtType {
            get {
                return this.sttlOrgEffDtTypeField;
            }
            set {
                this.sttlOrgEffDtTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public IntnetFinInstOffsetType_Type IntnetFinInstOffsetType {
            get {
                return this.intnetFinInstOffsetTypeField;
            }
            set {
                this.intnetFinInstOffsetTypeField = value;
            }
        }
        
        /// <summary>
        /// The wrapped amount is a decimal, so its text is parsed and written with invariant XML
        /// number rules, not the current culture.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ACHOrgDlyLmtAmt_Type ACHOrgDlyLmtAmt {
            get {
                return this.aCHOrgDlyLmtAmtField;
            }
            set {
                this.aCHOrgDlyLmtAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ACHReqOnUsCnt_Type ACHReqOnUsCnt {
            get {
                return this.aCHReqOnUsCntField;
            }
            set {
                this.aCHReqOnUsCntField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ACHReqOnUsPct_Type ACHReqOnUsPct {
            get {
                return this.aCHReqOnUsPctField;
            }
            set {
                this.aCHReqOnUsPctField = value;
            }
        }
        
        /// <summary>
        /// IsNullable makes a null Custom serialize as an empty element marked xsi:nil instead of
        /// being omitted, and such an element reads back as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public AdvSttlDays_Type AdvSttlDays {
            get {
                return this.advSttlDaysField;
            }
            set {
                this.advSttlDaysField = value;
            }
        }
        
        /// <summary>
        /// Ver_2 reuses Ver_1_CType; the element name comes from the property, so it is written as
        /// Ver_2 at position 13 with the same content shape as Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_1_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// Serialized as an ACHTempExpsrArray container holding one ACHTempExpsrInfo element per
        /// entry; a null array writes no container at all.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ACHTempExpsrInfo")]
        public ACHTempExpsrInfo_CType[] ACHTempExpsrArray {
            get {
                return this.aCHTempExpsrArrayField;
            }
            set {
                this.aCHTempExpsrArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// Any gathers elements from the service namespace that match no named property and, being
        /// ordered last, writes them back after every named element.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=16, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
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
