/*
 * Defines plain data holders that XmlSerializer maps to and from XML elements in one fixed
 * namespace. Most classes model a single element with two optional string attributes, JHANull and
 * Rstr, plus the element's text, held as a string, DateTime, decimal or int. PmtHistInfo_CType and
 * HouseHoldDebtorInfo_CType model composite elements: their child elements are written in a fixed
 * Order, and a trailing Any array keeps unrecognised children from the same namespace. No class
 * holds logic or validation. Values pass through the accessors unchanged, so all parsing,
 * formatting and checking rests with the serializer and its callers.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
    /// No XmlRoot is given, so an instance's element name comes from the parent property that holds
    /// it, not from this class name. XmlType only sets the namespace and the schema type name,
    /// which here is the class name CrBurSpecCmntCode_Type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurSpecCmntCode_Type {
        
        /// <summary>
        /// Backing fields start null. A null string attribute is left out when written, and an
        /// attribute absent from the input leaves its field null, so null means "attribute not
        /// present".
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// With no name argument the attribute is named after the property, matched
        /// case-sensitively. Renaming JHANull or Rstr therefore changes the wire name and breaks
        /// matching with existing documents.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // XmlSerializer binds only public members that have both a getter and a setter.
            get => this.jHANullField;
            set => this.jHANullField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get => this.rstrField;
            set => this.rstrField = value;
        }

        /// <summary>
        /// XmlText binds the element's character content. A class may have only one XmlText member,
        /// and this shape binds no child elements, so any child element inside this element is not
        /// captured.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    /// <summary>
    /// This class has the same members as CrBurSpecCmntCode_Type, but it is a separate class with
    /// its own schema type name. An instance of one cannot be assigned where the other is expected,
    /// even though the XML looks the same.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurId_Type {
        
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get => this.jHANullField;
            set => this.jHANullField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get => this.rstrField;
            set => this.rstrField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    /// <summary>
    /// Same three-member shape as the classes above. The text is kept as a raw string, so leading
    /// zeros and padding survive a round trip unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OrigAcctId_Type {
        
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get => this.jHANullField;
            set => this.jHANullField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get => this.rstrField;
            set => this.rstrField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    /// <summary>
    /// The text value is stored verbatim with no length or content check. Any limits on it must be
    /// enforced by the caller before serializing.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LiabInstName_Type {
        
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get => this.jHANullField;
            set => this.jHANullField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get => this.rstrField;
            set => this.rstrField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    /// <summary>
    /// Unlike the string-valued classes, this one holds its text as a DateTime, so the text must
    /// parse as a date or deserialization fails.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlqDt_Type {
        
        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get => this.jHANullField;
            set => this.jHANullField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get => this.rstrField;
            set => this.rstrField = value;
        }

        /// <summary>
        /// DataType "date" writes only the xsd:date form, for example 2021-03-05, and drops any
        /// time of day. On read the time part is midnight. DateTime is a value type, so Value is
        /// always written, and an unset instance produces 0001-01-01.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    /// <summary>
    /// Plain string text with the two optional attributes. Whitespace inside the text is kept as
    /// read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtcpCompName_Type {
        
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get => this.jHANullField;
            set => this.jHANullField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get => this.rstrField;
            set => this.rstrField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    /// <summary>
    /// Same shape again. Because each class is distinct, replacing one with another in a parent
    /// property changes the schema type the serializer expects.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmplName_Type {
        
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get => this.jHANullField;
            set => this.jHANullField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get => this.rstrField;
            set => this.rstrField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    /// <summary>
    /// The text is kept as an unchecked string, so code values outside any expected set are
    /// accepted and passed on as they are.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OccType_Type {
        
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get => this.jHANullField;
            set => this.jHANullField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get => this.rstrField;
            set => this.rstrField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    /// <summary>
    /// Here Rstr is declared before JHANull, the reverse of the classes above. Attribute order
    /// carries no meaning in XML, so this difference does not affect which documents parse.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurCorrType_Type {
        
        private string rstrField;

        private string jHANullField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get => this.rstrField;
            set => this.rstrField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get => this.jHANullField;
            set => this.jHANullField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurRptTimeDt_Type {
        
        private string rstrField;

        private string jHANullField;

        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get => this.rstrField;
            set => this.rstrField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get => this.jHANullField;
            set => this.jHANullField = value;
        }

        /// <summary>
        /// With no DataType, a DateTime text is handled as xsd:dateTime, carrying both date and
        /// time, unlike DlqDt_Type and BilDueDt_Type. The value's DateTimeKind affects the
        /// time-zone suffix that is written.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurCycleId_Type {
        
        private string rstrField;

        private string jHANullField;

        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get => this.rstrField;
            set => this.rstrField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get => this.jHANullField;
            set => this.jHANullField = value;
        }

        /// <summary>
        /// This value is also parsed as a full xsd:dateTime. Text that is not a valid dateTime
        /// makes Deserialize throw an InvalidOperationException that wraps the parse error.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    /// <summary>
    /// String text with both attributes. Empty or unusual codes are not rejected here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurLnType_Type {
        
        private string rstrField;

        private string jHANullField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get => this.rstrField;
            set => this.rstrField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get => this.jHANullField;
            set => this.jHANullField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    /// <summary>
    /// Same string shape. The value is passed through without trimming or case folding, so
    /// comparisons on it are exact-text comparisons.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurPmtRateCode_Type {
        
        private string rstrField;

        private string jHANullField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get => this.rstrField;
            set => this.rstrField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get => this.jHANullField;
            set => this.jHANullField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    /// <summary>
    /// Only JHANull is modelled here. An Rstr attribute in the input is not stored, so it is lost
    /// when the object is written back out.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtFreqUnits_Type {
        
        private string jHANullField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get => this.jHANullField;
            set => this.jHANullField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    /// <summary>
    /// Identical in shape to CrBurLnType_Type and CrBurPmtRateCode_Type, but kept as its own class
    /// for its own schema type name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurTermFreqType_Type {
        
        private string rstrField;

        private string jHANullField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get => this.rstrField;
            set => this.rstrField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get => this.jHANullField;
            set => this.jHANullField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BilDueDt_Type {
        
        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get => this.jHANullField;
            set => this.jHANullField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get => this.rstrField;
            set => this.rstrField = value;
        }

        /// <summary>
        /// As with DlqDt_Type, only the date part is written in yyyy-MM-dd form. An unset Value
        /// still serializes, as 0001-01-01, because a DateTime cannot be null.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtAmtTot_Type {
        
        private string rstrField;

        private string jHANullField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get => this.rstrField;
            set => this.rstrField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get => this.jHANullField;
            set => this.jHANullField = value;
        }

        /// <summary>
        /// A decimal text is written and read in invariant culture, with a period as the decimal
        /// point. For example, 1234.56 parses, while grouping separators or currency symbols make
        /// Deserialize throw. An unset Value is written as 0.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    /// <summary>
    /// String text with both attributes. Nothing here limits which values may appear.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SecdMktAgencyType_Type {
        
        private string rstrField;

        private string jHANullField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get => this.rstrField;
            set => this.rstrField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get => this.jHANullField;
            set => this.jHANullField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    /// <summary>
    /// Same string shape. A null Value simply writes an element with no text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtExcpCode_Type {
        
        private string rstrField;

        private string jHANullField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get => this.rstrField;
            set => this.rstrField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get => this.jHANullField;
            set => this.jHANullField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    /// <summary>
    /// The code text is stored raw. Callers that compare it should not assume it has been
    /// normalised.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurFileMainCode_Type {
        
        private string rstrField;

        private string jHANullField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get => this.rstrField;
            set => this.rstrField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get => this.jHANullField;
            set => this.jHANullField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    /// <summary>
    /// Last of the single-value classes with both attributes. It is the same three-member pattern
    /// as above.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NonCrBurRptRsn_Type {
        
        private string rstrField;

        private string jHANullField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get => this.rstrField;
            set => this.rstrField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get => this.jHANullField;
            set => this.jHANullField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    /// <summary>
    /// A composite element: each property becomes a child element, written in the order given by
    /// the Order values.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtHistInfo_CType {
        
        private CalMonth_Type calMonthField;

        private CalYr_Type calYrField;

        private PmtHistActType_Type pmtHistActTypeField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Once any member of a class uses Order, every XmlElement and XmlAnyElement member must
        /// use it too, or creating the serializer throws InvalidOperationException. A new member
        /// needs its own distinct Order value placed where it should appear.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public CalMonth_Type CalMonth {
            get => this.calMonthField;
            set => this.calMonthField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public CalYr_Type CalYr {
            get => this.calYrField;
            set => this.calYrField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public PmtHistActType_Type PmtHistActType {
            get => this.pmtHistActTypeField;
            set => this.pmtHistActTypeField = value;
        }

        /// <summary>
        /// Ver_1 is written after the named fields and before the Any array, so it keeps its place
        /// between them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public Ver_1_CType Ver_1 {
            get => this.ver_1Field;
            set => this.ver_1Field = value;
        }

        /// <summary>
        /// Any collects elements in this namespace that match no named property, and writes them
        /// back last so that unknown children survive a round trip. It stays null when there are
        /// none. Elements from other namespaces are not captured here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        public System.Xml.XmlElement[] Any {
            get => this.anyField;
            set => this.anyField = value;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CalMonth_Type {

        /// <summary>
        /// The month is an unchecked string, so a value such as 13 or a month name is accepted as
        /// it stands.
        /// </summary>
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CalYr_Type {

        /// <summary>
        /// The year is parsed as an int. Non-numeric text makes Deserialize throw, and an unset
        /// instance is written as 0.
        /// </summary>
        private int valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    /// <summary>
    /// Holds a string code with both attributes, nested in PmtHistInfo_CType as its third child.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtHistActType_Type {
        
        private string rstrField;

        private string jHANullField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get => this.rstrField;
            set => this.rstrField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get => this.jHANullField;
            set => this.jHANullField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    /// <summary>
    /// The element names are the property names, such as DebtorName, DebtorBirthDt and DebtorTaxId,
    /// not the names of the types they hold.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HouseHoldDebtorInfo_CType {
        
        private PersonName_CType debtorNameField;

        private BirthDt_Type debtorBirthDtField;

        private TaxId_Type debtorTaxIdField;

        private ECOACode_Type eCOACodeField;

        private BnkRptcyFileCode_Type bnkRptcyFileCodeField;

        private CrBurTranCode_Type crBurTranCodeField;

        private CrBurTranDesc_Type crBurTranDescField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Children are written in the order 0 to 8. When inserting a new element, the Order values
        /// after it must be shifted so that they stay distinct.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public PersonName_CType DebtorName {
            get => this.debtorNameField;
            set => this.debtorNameField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public BirthDt_Type DebtorBirthDt {
            get => this.debtorBirthDtField;
            set => this.debtorBirthDtField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public TaxId_Type DebtorTaxId {
            get => this.debtorTaxIdField;
            set => this.debtorTaxIdField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public ECOACode_Type ECOACode {
            get => this.eCOACodeField;
            set => this.eCOACodeField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public BnkRptcyFileCode_Type BnkRptcyFileCode {
            get => this.bnkRptcyFileCodeField;
            set => this.bnkRptcyFileCodeField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public CrBurTranCode_Type CrBurTranCode {
            get => this.crBurTranCodeField;
            set => this.crBurTranCodeField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public CrBurTranDesc_Type CrBurTranDesc {
            get => this.crBurTranDescField;
            set => this.crBurTranDescField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public Ver_1_CType Ver_1 {
            get => this.ver_1Field;
            set => this.ver_1Field = value;
        }

        /// <summary>
        /// As in PmtHistInfo_CType, this array picks up unmatched same-namespace children and
        /// writes them back after Ver_1. It is null when the input had none.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        public System.Xml.XmlElement[] Any {
            get => this.anyField;
            set => this.anyField = value;
        }
    }

    /// <summary>
    /// Text-only, with no JHANull or Rstr. Attributes on this element are not captured and are lost
    /// on a round trip.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurTranDesc_Type {

        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }
}
