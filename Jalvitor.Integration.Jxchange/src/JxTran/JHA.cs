/*
 * Defines plain data classes that XmlSerializer maps to and from elements in one shared XML
 * namespace. Most are leaf wrappers in which two string attributes, JHANull and Rstr, sit beside a
 * text value; the value's CLR type (string, int, decimal or DateTime) decides how the text is
 * parsed and written. ACHAddendaInfoRec_CType and ACHIntlInfoRec_CType combine such wrappers as
 * child elements. Their Order values fix the sequence the serializer writes and expects, and each
 * ends in an XmlElement array that gathers unmatched elements of the same namespace. The classes
 * hold no logic, and all state is in public auto-properties filled by the serializer or by
 * callers.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHFeeDrAcctType_Type
    {
        /// <summary>
        /// On the wire an instance is one element: JHANull and Rstr become attributes that
        /// XmlSerializer leaves out when they are null, and Value becomes the element's text,
        /// written as nothing when it is null.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHFeeDrBrCode_Type
    {
        /// <summary>
        /// Value is kept as a string, so the text passes through unparsed; text such as 00123
        /// survives a round trip unchanged, where an int would come back as 123.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHFeeDrTrnCodeCode_Type
    {
        /// <summary>
        /// Because the class is sealed it has no derived types, so the serializer never has to
        /// write xsi:type to tell subclasses apart.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHFeeCrRtNum_Type
    {
        /// <summary>
        /// Value is an int, so XmlSerializer parses the text with XmlConvert: text 012 reads as 12
        /// and is written back as 12, while empty, non-numeric or out-of-range text (anything past
        /// 2147483647) makes Deserialize throw InvalidOperationException.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Value is a value type and can't be null, so an instance whose Value was never set still
        /// writes 0 as its text; leaving the whole wrapper null is the only way to drop the value.
        /// </summary>
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHFeeCrAcctId_Type
    {
        /// <summary>
        /// The attributes carry no namespace, so an input attribute named JHANull or Rstr that is
        /// qualified with a namespace prefix is not bound to these properties.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHFeeCrAcctType_Type
    {
        /// <summary>
        /// Unknown attributes on the element are ignored during deserialization rather than
        /// rejected, since the class has no XmlAnyAttribute member to hold them.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHFeeCrBrCode_Type
    {
        /// <summary>
        /// Child elements nested inside this element match no member, so only the two attributes
        /// and the text content are bound on read.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHFeeCrTrnCodeCode_Type
    {
        /// <summary>
        /// This type has the same three members and mappings as ACHFeeDrTrnCodeCode_Type, but the
        /// two are distinct types. A value of one can't be assigned to a property typed as the
        /// other, so copying means moving JHANull, Rstr and Value across one by one.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctStat_Type
    {
        /// <summary>
        /// XmlTypeAttribute sets only the schema type name and namespace; the element name comes
        /// from whichever parent property holds this class, so the same wrapper can appear under
        /// different element names.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastMainDt_Type
    {
        /// <summary>
        /// DataType="date" makes XmlSerializer write Value in the yyyy-MM-dd pattern and drop the
        /// time of day, so a DateTime carrying hours and minutes reads back at midnight.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// An unset Value is DateTime.MinValue and is still written as a date, because a value-type
        /// text member is never omitted.
        /// </summary>
        private System.DateTime valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHIndvId_Type
    {
        /// <summary>
        /// No length or pattern is enforced on Value; whatever string is set becomes the element
        /// text, with characters such as &amp; and &lt; escaped by the XML writer.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHAltCompName_Type
    {
        /// <summary>
        /// The serializer does not validate against a schema on read, so an over-long or unexpected
        /// value is bound exactly as given.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHAddendaInfoRec_CType
    {
        /// <summary>
        /// IsNullable=true means a null ACHAddenda is written as an empty element marked xsi:nil
        /// rather than left out, and a nil element on read sets the property back to null.
        /// </summary>
        private ACHAddenda_Type aCHAddendaField;

        /// <summary>
        /// Ver_1 lacks IsNullable, so its element is omitted entirely when it is null. Every
        /// element member here carries an Order, so a new element property also needs one, or
        /// XmlSerializer refuses to build the mapping.
        /// </summary>
        private Ver_1_CType ver_1Field;

        /// <summary>
        /// With Order=2 the catch-all comes last. On read, elements in this namespace that match no
        /// named member are collected here in document order; on write they are emitted after Ver_1
        /// as stored. Elements from other namespaces are not captured.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public ACHAddenda_Type ACHAddenda { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=2, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHAddenda_Type
    {
        /// <summary>
        /// Rstr is a plain string attribute with no enumeration behind it, so any text is accepted
        /// and written back as-is.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHIntlInfoRec_CType
    {
        /// <summary>
        /// Elements are read and written in Order 0 through 13: seven wrappers come before Ver_1,
        /// three more follow it, then the addenda array, Ver_2 and the catch-all.
        /// </summary>
        private ACHIntlType_Type aCHIntlTypeField;

        private FornExchType_Type fornExchTypeField;

        private FornExchRefType_Type fornExchRefTypeField;

        private FornExchRef_Type fornExchRefField;

        private ISODestCntry_Type iSODestCntryField;

        private ISOOrigCurr_Type iSOOrigCurField;

        private ISODestCurr_Type iSODestCurField;

        /// <summary>
        /// Ver_1 at Order 7 and Ver_2 at Order 12 split the wrappers into groups, so changing a
        /// property's Order across either one moves where its element appears in the XML.
        /// </summary>
        private Ver_1_CType ver_1Field;

        private ACHStdEntryClass_Type aCHStdEntryClassField;

        /// <summary>
        /// FornPmtAmt wraps a decimal; like its sibling wrappers, a null reference here is written
        /// as a nil element because of IsNullable=true.
        /// </summary>
        private FornPmtAmt_Type fornPmtAmtField;

        private ACHRecvId_Type aCHRecvIdField;

        /// <summary>
        /// The array maps to a wrapper element ACHIntlAddendaArray holding one
        /// ACHIntlAddendaInfoRec child per entry. A null array omits the wrapper, while an empty
        /// array writes it with no children.
        /// </summary>
        private ACHIntlAddendaInfoRec_CType[] aCHIntlAddendaArrayField;

        private Ver_2_CType ver_2Field;

        /// <summary>
        /// On write these captured elements follow Ver_2, so content taken from an input document
        /// is re-emitted at the end of the record whatever position it held originally.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public ACHIntlType_Type ACHIntlType { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public FornExchType_Type FornExchType { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public FornExchRefType_Type FornExchRefType { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public FornExchRef_Type FornExchRef { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public ISODestCntry_Type ISODestCntry { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public ISOOrigCurr_Type ISOOrigCur { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public ISODestCurr_Type ISODestCur { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public ACHStdEntryClass_Type ACHStdEntryClass { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public FornPmtAmt_Type FornPmtAmt { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public ACHRecvId_Type ACHRecvId { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ACHIntlAddendaInfoRec", IsNullable=false)]
        public ACHIntlAddendaInfoRec_CType[] ACHIntlAddendaArray { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_2_CType Ver_2 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=13, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHIntlType_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FornExchType_Type
    {
        /// <summary>
        /// A parent can hold this wrapper with all three properties null; it then serializes as an
        /// empty element, which differs from a null reference written as xsi:nil.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FornExchRefType_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FornExchRef_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ISODestCntry_Type
    {
        /// <summary>
        /// Value is not checked against any code list or length, and its case is kept as written.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ISOOrigCurr_Type
    {
        /// <summary>
        /// The parent exposes this type through a property named ISOOrigCur, and the element name
        /// follows that property name, not this class name.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ISODestCurr_Type
    {
        /// <summary>
        /// This type is likewise read and written under the element name ISODestCur, taken from the
        /// parent property.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FornPmtAmt_Type
    {
        /// <summary>
        /// Value is a decimal, written with invariant culture, so the separator is always a period
        /// and the scale is kept: 12.50m is written as 12.50. Text such as 1,000.00 fails to parse
        /// because group separators are not accepted.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// As with the other value-type wrappers, an unset amount is written as 0 rather than
        /// omitted.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHRecvId_Type
    {
        /// <summary>
        /// This is the last wrapper ACHIntlInfoRec_CType names, at Order 10. Value stays a string,
        /// and the attributes are left out when null.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
