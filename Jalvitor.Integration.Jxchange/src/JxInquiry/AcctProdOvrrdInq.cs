/*
 * Defines a tree of sealed data classes that XmlSerializer maps to and from elements in one fixed
 * XML namespace. The classes hold no logic, and each public property only reads or writes a
 * private backing field. SerChgRelInfoRec_CType is the widest node: it carries an array of
 * SerChgLvlRelInfoRec_CType and an array of SerChgLvlInfoRec_CType. Each SerChgLvlInfoRec_CType
 * carries arrays of SerChgLvlAppAmtInfoRec_CType and SerChgLvlAppCntInfoRec_CType, and both of
 * those end in arrays of SerChgLvlAppDetInfoRec_CType. Each leaf *_Type class wraps one text
 * value, typed as string, int or decimal, with two optional string attributes, JHANull and Rstr.
 * Each record class ends with a Ver_1 element and an Any array, and the Order values on its
 * members fix the element sequence.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;

    /// <summary>
    /// XmlSerializer uses this namespace for this type's members that name no namespace of their
    /// own, so all ten child elements below belong to it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgRelInfoRec_CType {
        
        /// <summary>
        /// Nothing is initialised, so every member, including both arrays and Any, starts as null
        /// until deserialisation or a caller sets it.
        /// </summary>
        private SerChgLvlIncClub_Type serChgLvlIncClubField;
        
        private RedSerChgMthdType_Type redSerChgMthdTypeField;
        
        private RedSerChgAmt_Type redSerChgAmtField;
        
        private RedSerChgPct_Type redSerChgPctField;
        
        private WavSerChgType_Type wavSerChgTypeField;
        
        private SerChgLvlLgclOprnd_Type serChgLvlLgclOprndField;
        
        /// <summary>
        /// A message without the wrapper element leaves the array null, so code walking these
        /// arrays must handle null as well as empty.
        /// </summary>
        private SerChgLvlRelInfoRec_CType[] serChgLvlRelArrayField;
        
        private SerChgLvlInfoRec_CType[] serChgLvlArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Orders 0 to 9 fix the sequence of child elements. XmlSerializer requires that once one
        /// element member of a class has an Order, every serialised element member of it has one,
        /// so any new member here needs its own value. IsNullable=true writes a null value as an
        /// empty element marked xsi:nil instead of leaving it out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public SerChgLvlIncClub_Type SerChgLvlIncClub {
            get {
                return this.serChgLvlIncClubField;
            }
            set {
                this.serChgLvlIncClubField = value;
            }
        }
        
        /// <summary>
        /// The members at Orders 0 to 5 all have IsNullable, so a serialised record always contains
        /// these six elements, nil or not.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public RedSerChgMthdType_Type RedSerChgMthdType {
            get {
                return this.redSerChgMthdTypeField;
            }
            set {
                this.redSerChgMthdTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public RedSerChgAmt_Type RedSerChgAmt {
            get {
                return this.redSerChgAmtField;
            }
            set {
                this.redSerChgAmtField = value;
            }
        }
        
        /// <summary>
        /// Swapping two Order values swaps the positions of those elements in the written XML, even
        /// if the properties stay where they are in the class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public RedSerChgPct_Type RedSerChgPct {
            get {
                return this.redSerChgPctField;
            }
            set {
                this.redSerChgPctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public WavSerChgType_Type WavSerChgType {
            get {
                return this.wavSerChgTypeField;
            }
            set {
                this.wavSerChgTypeField = value;
            }
        }
        
        /// <summary>
        /// SerChgLvlInfoRec_CType also uses SerChgLvlLgclOprnd_Type, so changing that class changes
        /// both elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public SerChgLvlLgclOprnd_Type SerChgLvlLgclOprnd {
            get {
                return this.serChgLvlLgclOprndField;
            }
            set {
                this.serChgLvlLgclOprndField = value;
            }
        }
        
        /// <summary>
        /// XmlArray writes a SerChgLvlRelArray wrapper with one SerChgLvlRelInfoRec element per
        /// item. A null array leaves the wrapper out, while an empty array writes an empty wrapper.
        /// Because of IsNullable=false on the item, a null entry produces no element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SerChgLvlRelInfoRec", IsNullable=false)]
        public SerChgLvlRelInfoRec_CType[] SerChgLvlRelArray {
            get {
                return this.serChgLvlRelArrayField;
            }
            set {
                this.serChgLvlRelArrayField = value;
            }
        }
        
        /// <summary>
        /// Uses the same wrapper-and-item layout with SerChgLvlInfoRec items. On reading, the array
        /// is rebuilt from the item elements found, so its length equals their count.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SerChgLvlInfoRec", IsNullable=false)]
        public SerChgLvlInfoRec_CType[] SerChgLvlArray {
            get {
                return this.serChgLvlArrayField;
            }
            set {
                this.serChgLvlArrayField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 has no IsNullable, so a null Ver_1 is left out, unlike the nil elements written
        /// for the six members before the arrays.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// On reading, Any receives the elements in this namespace that match none of the named
        /// members. It writes them back last on serialisation, so such extra elements survive a
        /// read-and-write round trip. Elements from other namespaces are not collected here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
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
    /// Leaf wrapper whose element text becomes Value, while the JHANull and Rstr attributes go into
    /// their own strings, so one element can carry a value and both attributes at once. Every
    /// *_Type class in this file repeats this three-member shape and differs only in the type of
    /// Value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlIncClub_Type {
        
        /// <summary>
        /// Each attribute string stays null when the attribute is absent, and a null attribute is
        /// left out on write.
        /// </summary>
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
        
        /// <summary>
        /// XmlText maps Value to the element's own character content instead of to a child element.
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
    
    /// <summary>
    /// Same shape as SerChgLvlIncClub_Type, but Value is a decimal. The text is parsed and written
    /// in XML Schema decimal form, independent of the current culture, and text that is not a valid
    /// decimal makes deserialisation fail.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RedSerChgPct_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A decimal cannot be null, so a Value of 0 looks the same whether the text was 0 or
        /// nothing set it. The two attribute strings are the only other data the object keeps about
        /// the element.
        /// </summary>
        private decimal valueField;
        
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
        /// Decimal keeps its scale, so for example the text 12.50 reads as 12.50m and is written
        /// back as 12.50, not 12.5.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// String-valued leaf like SerChgLvlIncClub_Type. No check limits Value to particular codes, so
    /// any text read is kept as it is.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WavSerChgType_Type {
        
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
    /// String-valued leaf with two parents, SerChgRelInfoRec_CType and SerChgLvlInfoRec_CType, each
    /// of which writes it as an element named SerChgLvlLgclOprnd.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlLgclOprnd_Type {
        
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
    /// Item type of SerChgRelInfoRec_CType.SerChgLvlRelArray. Each instance is written as a
    /// SerChgLvlRelInfoRec element holding AcctRelCode, Ver_1 and any extra elements, in Orders 0
    /// to 2.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlRelInfoRec_CType {
        
        /// <summary>
        /// AcctRelCode is the only named data member of this record. Because of IsNullable on its
        /// property, a null value is still written, as a nil element.
        /// </summary>
        private AcctRelCode_Type acctRelCodeField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public AcctRelCode_Type AcctRelCode {
            get {
                return this.acctRelCodeField;
            }
            set {
                this.acctRelCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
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
    /// Item type of SerChgRelInfoRec_CType.SerChgLvlArray. It holds an int-valued SerChgLvlOrder, a
    /// SerChgLvlLgclOprnd leaf, and two arrays of SerChgLvlAppAmtInfoRec_CType and
    /// SerChgLvlAppCntInfoRec_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlInfoRec_CType {
        
        private SerChgLvlOrder_Type serChgLvlOrderField;
        
        private SerChgLvlLgclOprnd_Type serChgLvlLgclOprndField;
        
        /// <summary>
        /// Each element of these arrays owns its own SerChgLvlAppDetInfoRec_CType array, so a full
        /// record nests three levels of arrays below SerChgRelInfoRec_CType.
        /// </summary>
        private SerChgLvlAppAmtInfoRec_CType[] serChgLvlAppAmtArrayField;
        
        private SerChgLvlAppCntInfoRec_CType[] serChgLvlAppCntArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Unlike SerChgLvlLgclOprnd, SerChgLvlOrder has no IsNullable, so a null value is left out
        /// instead of written as nil. Nothing in these classes sorts items by this number, so array
        /// items keep the order they had in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SerChgLvlOrder_Type SerChgLvlOrder {
            get {
                return this.serChgLvlOrderField;
            }
            set {
                this.serChgLvlOrderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public SerChgLvlLgclOprnd_Type SerChgLvlLgclOprnd {
            get {
                return this.serChgLvlLgclOprndField;
            }
            set {
                this.serChgLvlLgclOprndField = value;
            }
        }
        
        /// <summary>
        /// Both arrays use the same wrapper-and-item layout as SerChgRelInfoRec_CType's arrays,
        /// with SerChgLvlAppAmtInfoRec and SerChgLvlAppCntInfoRec as the item names.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SerChgLvlAppAmtInfoRec", IsNullable=false)]
        public SerChgLvlAppAmtInfoRec_CType[] SerChgLvlAppAmtArray {
            get {
                return this.serChgLvlAppAmtArrayField;
            }
            set {
                this.serChgLvlAppAmtArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SerChgLvlAppCntInfoRec", IsNullable=false)]
        public SerChgLvlAppCntInfoRec_CType[] SerChgLvlAppCntArray {
            get {
                return this.serChgLvlAppCntArrayField;
            }
            set {
                this.serChgLvlAppCntArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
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
    /// Int-valued leaf whose element text is parsed as an XML Schema int. Text with a fraction, or
    /// beyond Int32 range such as 3000000000, makes deserialisation fail instead of wrapping or
    /// truncating.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlOrder_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0 on construction, so a new instance writes its text as 0 until Value is
        /// set.
        /// </summary>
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
    /// Item type of SerChgLvlInfoRec_CType.SerChgLvlAppAmtArray. It differs from
    /// SerChgLvlAppCntInfoRec_CType only at Order 2, where it holds a decimal SerChgLvlTolrAmt
    /// instead of an int SerChgLvlTolrCnt. Its other members have the same names, types and Order
    /// values.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlAppAmtInfoRec_CType {
        
        private SerChgLvlAppOrder_Type serChgLvlAppOrderField;
        
        /// <summary>
        /// The XML element name follows the property, SerChgLvlAlgSym, not the type name
        /// SerChgLvlAlgSymb_Type.
        /// </summary>
        private SerChgLvlAlgSymb_Type serChgLvlAlgSymField;
        
        private SerChgLvlTolrAmt_Type serChgLvlTolrAmtField;
        
        private SerChgLvlAppDetInfoRec_CType[] serChgLvlAppDetArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// SerChgLvlAppOrder has no IsNullable, so it is left out when null, while SerChgLvlAlgSym
        /// and SerChgLvlTolrAmt are written as nil elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SerChgLvlAppOrder_Type SerChgLvlAppOrder {
            get {
                return this.serChgLvlAppOrderField;
            }
            set {
                this.serChgLvlAppOrderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public SerChgLvlAlgSymb_Type SerChgLvlAlgSym {
            get {
                return this.serChgLvlAlgSymField;
            }
            set {
                this.serChgLvlAlgSymField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public SerChgLvlTolrAmt_Type SerChgLvlTolrAmt {
            get {
                return this.serChgLvlTolrAmtField;
            }
            set {
                this.serChgLvlTolrAmtField = value;
            }
        }
        
        /// <summary>
        /// Items are written as SerChgLvlAppDetInfoRec elements inside a SerChgLvlAppDetArray
        /// wrapper. SerChgLvlAppCntInfoRec_CType uses the same names, so both parents share one
        /// detail layout.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SerChgLvlAppDetInfoRec", IsNullable=false)]
        public SerChgLvlAppDetInfoRec_CType[] SerChgLvlAppDetArray {
            get {
                return this.serChgLvlAppDetArrayField;
            }
            set {
                this.serChgLvlAppDetArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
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
    /// Int-valued leaf shared by the SerChgLvlAppOrder element of both SerChgLvlAppAmtInfoRec_CType
    /// and SerChgLvlAppCntInfoRec_CType. Its Value follows the same int parsing and 0 default as
    /// SerChgLvlOrder_Type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlAppOrder_Type {
        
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
    /// Decimal-valued leaf, read and written like RedSerChgPct_Type. Nothing here restricts the
    /// range, so negative text such as -5.00 is accepted.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlTolrAmt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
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
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Item type of the SerChgLvlAppDetArray in both SerChgLvlAppAmtInfoRec_CType and
    /// SerChgLvlAppCntInfoRec_CType, so one change here alters both. It holds two nullable string
    /// leaves, then Ver_1 and Any, in Orders 0 to 3.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlAppDetInfoRec_CType {
        
        private SerChgLvlApp_Type serChgLvlAppField;
        
        private SerChgLvlCalcType_Type serChgLvlCalcTypeField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public SerChgLvlApp_Type SerChgLvlApp {
            get {
                return this.serChgLvlAppField;
            }
            set {
                this.serChgLvlAppField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public SerChgLvlCalcType_Type SerChgLvlCalcType {
            get {
                return this.serChgLvlCalcTypeField;
            }
            set {
                this.serChgLvlCalcTypeField = value;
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
        
        /// <summary>
        /// Any is last at Order 3. A new named element meant to come before it needs an Order lower
        /// than Any's, so Any's value would have to move up.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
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
    /// String-valued leaf whose Value keeps the element text exactly as read; this class does no
    /// trimming or validation.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlApp_Type {
        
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
    /// Same shape as SerChgLvlApp_Type but a separate class, so each keeps its own XML type name in
    /// the namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlCalcType_Type {
        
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
    /// Item type of SerChgLvlInfoRec_CType.SerChgLvlAppCntArray. It is laid out like
    /// SerChgLvlAppAmtInfoRec_CType, except that Order 2 holds the int-valued SerChgLvlTolrCnt.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlAppCntInfoRec_CType {
        
        private SerChgLvlAppOrder_Type serChgLvlAppOrderField;
        
        private SerChgLvlAlgSymb_Type serChgLvlAlgSymField;
        
        /// <summary>
        /// Being int-valued, SerChgLvlTolrCnt cannot carry a fraction, so text such as 2.5 fails to
        /// parse.
        /// </summary>
        private SerChgLvlTolrCnt_Type serChgLvlTolrCntField;
        
        private SerChgLvlAppDetInfoRec_CType[] serChgLvlAppDetArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SerChgLvlAppOrder_Type SerChgLvlAppOrder {
            get {
                return this.serChgLvlAppOrderField;
            }
            set {
                this.serChgLvlAppOrderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public SerChgLvlAlgSymb_Type SerChgLvlAlgSym {
            get {
                return this.serChgLvlAlgSymField;
            }
            set {
                this.serChgLvlAlgSymField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public SerChgLvlTolrCnt_Type SerChgLvlTolrCnt {
            get {
                return this.serChgLvlTolrCntField;
            }
            set {
                this.serChgLvlTolrCntField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SerChgLvlAppDetInfoRec", IsNullable=false)]
        public SerChgLvlAppDetInfoRec_CType[] SerChgLvlAppDetArray {
            get {
                return this.serChgLvlAppDetArrayField;
            }
            set {
                this.serChgLvlAppDetArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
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
    /// Int-valued leaf. A new instance writes the text 0, and its JHANull and Rstr attributes are
    /// written only when set.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlTolrCnt_Type {
        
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
}
