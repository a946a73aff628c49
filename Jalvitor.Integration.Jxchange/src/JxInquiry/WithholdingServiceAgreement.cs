/*
 * Declares XmlSerializer-mapped types for one XML namespace. Most are leaf types, and each pairs
 * two string attributes, JHANull and Rstr, with one typed text value. StateWith_CType is the only
 * composite: it lays out a fixed sequence of child elements built from the StateWith leaf types,
 * two Ver_ members and a trailing catch-all for unmatched elements. The leaf types differ only in
 * the .NET type of Value, and that type decides how the text is formatted: a string as written,
 * long and decimal as invariant-culture numbers, DateTime as a date-only value. None of these
 * types act on their own; they take part only when XmlSerializer reads or writes a document that
 * contains them.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
    /// Leaf wrapper whose Value is free text, with JHANull and Rstr carried as attributes on the
    /// same element. The element therefore has simple content with attributes rather than child
    /// elements. Because the class is sealed, no derived type can stand in for it during
    /// serialization.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithDesc_Type {
        
        /// <summary>
        /// The backing fields are private, so they are not mapped themselves; XmlSerializer maps
        /// only public members, and the XML shape comes entirely from the attributed properties
        /// below.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// With no name given, XmlAttributeAttribute uses the property name as the attribute name
        /// and puts the attribute in no namespace. The XML spelling must therefore be exactly
        /// JHANull, and renaming the property changes the wire name unless a name is added to the
        /// attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <summary>
        /// XmlTextAttribute maps this property to the element's text content instead of to a child
        /// element. XmlSerializer allows only one such member per class, so a second text property
        /// here would make building the serializer fail for this type.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    /// <summary>
    /// Same attribute pair as the text wrapper above, but the text is a calendar date, so the
    /// backing field is a DateTime rather than a string.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithEffDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <summary>
        /// DataType="date" maps Value to xs:date, so the text carries only year, month and day in
        /// yyyy-MM-dd form. No time-of-day part is written, and reading gives a DateTime at
        /// midnight. Changing the DataType to dateTime would change the wire format for every
        /// document using this type.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {
            }
        }
    }

    /// <summary>
    /// Wrapper whose text content is a 64-bit integer. The text must parse as xs:long, and a number
    /// outside the long range makes deserialization throw; it is not clipped.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithAltAcctId_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private long valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <summary>
        /// Leading zeros in incoming text are accepted but not kept: text 00042 reads as 42 and is
        /// written back as 42.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public long Value {
            set {
            }
        }
    }

    /// <summary>
    /// String-valued wrapper with the same attribute pair; unlike the numeric and date wrappers,
    /// its text gets no format check.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithAltAcctType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    /// <summary>
    /// Wrapper whose text is an xs:decimal. A decimal keeps the scale of the text it was parsed
    /// from, so 1.250 read in is written back as 1.250, not 1.25.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithAltRate_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <summary>
        /// Text is read and written with the invariant culture, so the decimal separator is always
        /// a period, whatever the host culture. Text that uses a comma separator or exponent
        /// notation does not parse into this property.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
    }

    /// <summary>
    /// Decimal wrapper laid out exactly like FedWithAltRate_Type. XmlTypeAttribute sets only the
    /// namespace, so the schema type name comes from the class name, and each of these identical
    /// classes maps to its own XML type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithFixAmt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
    }

    /// <summary>
    /// Decimal wrapper with the shared JHANull and Rstr attribute pair. Text whose integer part
    /// exceeds the range of decimal throws during deserialization.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithMTD_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
    }

    /// <summary>
    /// Decimal wrapper of the same shape. Negative text such as -15.75 is accepted, because
    /// xs:decimal allows a leading sign; no range rule beyond that of decimal applies here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithQTD_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
    }

    /// <summary>
    /// Decimal wrapper of the same shape. Whitespace before and after the number is tolerated on
    /// read, so text " 10.5 " reads as 10.5.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithYTD_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
    }

    /// <summary>
    /// Decimal wrapper of the same shape. Its schema type name is taken from the class name, so
    /// renaming the class also renames the XML type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithLastYR_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
    }

    /// <summary>
    /// Decimal wrapper of the same shape, in the same namespace as every other type declared in
    /// this namespace block.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWithCycleAmt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
    }

    /// <summary>
    /// Composite element whose children come in a fixed sequence set by the Order values 0 to 16. A
    /// null child is either written as an explicit nil element or left out, depending on
    /// IsNullable. The two cases look different in the XML and read back differently.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWith_CType {
        
        private StateWithCode_Type stateWithCodeField;
        
        private StateWithDesc_Type stateWithDescField;
        
        private StateWithEffDt_Type stateWithEffDtField;
        
        private StateWithAltAcctId_Type stateWithAltAcctIdField;
        
        private StateWithAltAcctType_Type stateWithAltAcctTypeField;
        
        private StateWithAltRate_Type stateWithAltRateField;
        
        private StateWithFixAmt_Type stateWithFixAmtField;
        
        private StateWithMTD_Type stateWithMTDField;
        
        private StateWithQTD_Type stateWithQTDField;
        
        private StateWithYTD_Type stateWithYTDField;
        
        private StateWithLastYR_Type stateWithLastYRField;
        
        private StateWithStateCode_Type stateWithStateCodeField;
        
        private StateWithStateDesc_Type stateWithStateDescField;
        
        private Ver_1_CType ver_1Field;
        
        private StateWithCycleAmt_Type stateWithCycleAmtField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Once any member carries an Order, XmlSerializer requires an Order on every element
        /// member of the class, so a member added without one makes the serializer throw when it is
        /// built. IsNullable=true writes a null value as an empty element marked xsi:nil="true"
        /// instead of omitting it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public StateWithCode_Type StateWithCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public StateWithDesc_Type StateWithDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public StateWithEffDt_Type StateWithEffDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public StateWithAltAcctId_Type StateWithAltAcctId {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public StateWithAltAcctType_Type StateWithAltAcctType {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public StateWithAltRate_Type StateWithAltRate {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public StateWithFixAmt_Type StateWithFixAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public StateWithMTD_Type StateWithMTD {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public StateWithQTD_Type StateWithQTD {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public StateWithYTD_Type StateWithYTD {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public StateWithLastYR_Type StateWithLastYR {
            set {
            }
        }
        
        /// <summary>
        /// The Order numbers, not the declaration order, fix where each element sits in the XML.
        /// Moving a property in the source without changing its number keeps its place on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public StateWithStateCode_Type StateWithStateCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public StateWithStateDesc_Type StateWithStateDesc {
            set {
            }
        }
        
        /// <summary>
        /// No IsNullable is set, unlike members 0 to 12. A null Ver_1 therefore produces no element
        /// at all, and an absent element is how it reads back as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// At Order 14 this amount sits between the two Ver_ members rather than with the other
        /// StateWith amounts, so in the XML it comes only after the Ver_1 element. Like Ver_1, it
        /// is left out when null rather than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public StateWithCycleAmt_Type StateWithCycleAmt {
            set {
            }
        }
        
        /// <summary>
        /// Last named element in the sequence; any element in this namespace that follows it and
        /// matches no member falls to the Any array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_2_CType Ver_2 {
            set {
            }
        }
        
        /// <summary>
        /// XmlAnyElementAttribute with this Namespace collects, as XmlElement nodes in document
        /// order, child elements from that namespace that no named member claims. Elements from
        /// other namespaces are not captured here. Order 16 keeps these extras after every named
        /// element when writing.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=16)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }

    /// <summary>
    /// String leaf used by StateWith_CType at Order 0; a null instance in that slot is written as a
    /// nil element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithDesc_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    /// <summary>
    /// Date leaf laid out like FedWithEffDt_Type and used by StateWith_CType at Order 2.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithEffDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <summary>
        /// Same date-only mapping as the other date wrapper: text must be in yyyy-MM-dd form, and
        /// date-time text with a time part does not fit this DataType.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {
            }
        }
    }

    /// <summary>
    /// 64-bit integer leaf used at Order 3 of StateWith_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithAltAcctId_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private long valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <summary>
        /// A leading plus sign is accepted on read, so text +42 reads as 42 and is written back
        /// without the sign.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public long Value {
            set {
            }
        }
    }

    /// <summary>
    /// String leaf at Order 4 of StateWith_CType; no format is enforced on its text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithAltAcctType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }

    /// <summary>
    /// Decimal leaf at Order 5 of StateWith_CType, with the same invariant-culture formatting as
    /// the other decimal wrappers.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithAltRate_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
    }

    /// <summary>
    /// Decimal leaf at Order 6 of StateWith_CType, shaped like the other decimal leaves.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithFixAmt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
    }

    /// <summary>
    /// Decimal leaf at Order 7 of StateWith_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithMTD_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
    }

    /// <summary>
    /// Decimal leaf at Order 8 of StateWith_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithQTD_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
    }

    /// <summary>
    /// Decimal leaf at Order 9 of StateWith_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithYTD_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
    }

    /// <summary>
    /// Decimal leaf at Order 10 of StateWith_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithLastYR_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
    }

    /// <summary>
    /// String leaf at Order 11 of StateWith_CType. It is shaped like StateWithCode_Type but is a
    /// separate type, so an instance of one cannot be assigned to the other's property.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithStateCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
    }
}
