/*
 * Defines the body of the ACHActFraudStatInq message, together with scalar wrapper types and the
 * ACHFraudRsRec_CType record that its reply uses. Each scalar wrapper maps one XML element: Value
 * is its text and JHANull and Rstr are optional attributes. The CLR type of Value decides how that
 * text is formatted and parsed: as a plain string, an int, an xs:dateTime, a date only or a time
 * only. ACHFraudRsRec_CType instead holds child elements in a fixed sequence set by its Order
 * values. ACHActFraudStatInqRequest itself carries only a batch number, Custom and Any.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// This is a string wrapper with the same attributes as FraudRefId_Type. Value text passes
    /// through without any format check, and a null Value gives empty text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FraudBatchStat_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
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
    
    /// <summary>
    /// SusRecCnt_Type is the only wrapper in this set whose text is numeric.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SusRecCnt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Value is an int, so whenever the instance is present a number is written, and an
        /// instance left unset writes 0. Incoming text that is not a valid integer makes
        /// deserialization fail instead of being kept as text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// This wrapper holds a full date and time, unlike the date-only and time-only wrappers below.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CmpltTimeDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Without a DataType, the DateTime maps to xs:dateTime with both date and time parts. An
        /// unset Value is DateTime.MinValue and is written as 0001-01-01T00:00:00. The Kind of the
        /// value controls the zone suffix: a Utc value gets Z, a Local value gets its offset, and
        /// an Unspecified value gets none.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHFileCrtDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// DataType="date" makes the serializer write only the calendar date in yyyy-MM-dd form, so
        /// any time of day in Value is dropped on the way out.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHFileCrtTime_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// DataType="time" writes only the time of day and ignores the date portion of Value when
        /// writing. Code that reads this wrapper should therefore rely only on Value.TimeOfDay.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="time")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Every property below carries an explicit Order, from 0 to 11, and that Order fixes the
    /// sequence in which the child elements are written. XmlSerializer rejects a type that mixes
    /// ordered and unordered members, so a new property here must also get an Order or building the
    /// serializer throws.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHFraudRsRec_CType {
        
        private BatchNum_Type aCHBatchNumField;
        
        private ACHCompName_Type aCHCompNameField;
        
        private ACHCompId_Type aCHCompIdField;
        
        private EffDt_Type aCHEffDtField;
        
        private ACHStdEntryClass_Type aCHStdEntryClassField;
        
        private ACHTraceId_Type aCHTraceIdField;
        
        private ACHIndvName_Type aCHIndvNameField;
        
        private Amt_Type amtField;
        
        private RmkInfo_CType[] fraudSusRmkArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// These elements do not set IsNullable, so a null property is left out of the record
        /// rather than written as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BatchNum_Type ACHBatchNum {
            get {
                return this.aCHBatchNumField;
            }
            set {
                this.aCHBatchNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ACHCompName_Type ACHCompName {
            get {
                return this.aCHCompNameField;
            }
            set {
                this.aCHCompNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ACHCompId_Type ACHCompId {
            get {
                return this.aCHCompIdField;
            }
            set {
                this.aCHCompIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public EffDt_Type ACHEffDt {
            get {
                return this.aCHEffDtField;
            }
            set {
                this.aCHEffDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ACHStdEntryClass_Type ACHStdEntryClass {
            get {
                return this.aCHStdEntryClassField;
            }
            set {
                this.aCHStdEntryClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ACHTraceId_Type ACHTraceId {
            get {
                return this.aCHTraceIdField;
            }
            set {
                this.aCHTraceIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ACHIndvName_Type ACHIndvName {
            get {
                return this.aCHIndvNameField;
            }
            set {
                this.aCHIndvNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Amt_Type Amt {
            get {
                return this.amtField;
            }
            set {
                this.amtField = value;
            }
        }
        
        /// <summary>
        /// FraudSusRmkArray is written as a wrapper element named after the property, with one
        /// RmkInfo child per entry. A null array omits the wrapper, while an empty array writes the
        /// wrapper with no children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] FraudSusRmkArray {
            get {
                return this.fraudSusRmkArrayField;
            }
            set {
                this.fraudSusRmkArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// When a record is read, unmatched elements in the TPG 2008 namespace are collected here.
        /// Order 11 places them after Ver_1 when the record is written.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <summary>
    /// The request has no FraudRefId. Its body is just ACHBatchNum, Custom and Any, with Orders 2,
    /// 3 and 5, which gives that sequence on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ACHActFraudStatInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class ACHActFraudStatInqRequest {
        /// <summary>
        /// A null ACHBatchNum is sent as an xsi:nil element, so the element is present in the
        /// message even when no batch value is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public BatchNum_Type ACHBatchNum;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public Custom_CType Custom;
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any;
    }
}
