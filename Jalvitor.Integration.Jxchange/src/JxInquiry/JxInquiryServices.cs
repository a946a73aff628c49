/*
 * Defines XmlSerializer mappings for elements in the TPG/2008 namespace at three levels: leaf
 * wrappers that hold one text value, info classes that sequence those leaves, and x_ classes that
 * wrap an info object with description leaves, a Custom element, a Ver_1 element and extra
 * elements. Data moves only through the serializer. On read it builds the x_ object, then the
 * nested info object, then each leaf. On write it walks the same tree and emits the children in
 * Order. No class holds logic or shared state, so values change only through property setters, and
 * a null member is omitted or, where IsNullable is set, written as an xsi:nil element.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Each of these value wrappers maps one XML element. The XmlText member carries the element's
    /// content and the XmlAttribute members carry JHANull and Rstr. XmlSerializer fills only
    /// properties that have both a getter and a setter, and callers read the stored values through
    /// those getters.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithStateDesc_Type {
        
        /// <summary>
        /// A null string attribute is left off on write, so a wrapper with only Value set produces
        /// a bare element such as &lt;RenCode&gt;AB&lt;/RenCode&gt;.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// With no AttributeName given, the attribute takes the property name, and it is
        /// unqualified because no Namespace is set on the attribute.
        /// </summary>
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
        /// XmlText binds the element's character content to this property, so the class cannot also
        /// declare child elements without changing how the element is read.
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
    /// This has the same attribute pair as the string wrappers, but the text is parsed as
    /// xs:decimal. Content such as 12.50 reads as 12.50m, and non-numeric text makes Deserialize
    /// throw an InvalidOperationException that wraps the parse error.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithCycleAmt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Because decimal is a value type, a wrapper created without setting Value still
        /// serializes, with text 0.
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
        /// Decimals are written through XmlConvert with invariant formatting, so 1234.5 is emitted
        /// as 1234.5 whatever the thread culture, and no thousands separators appear.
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
    /// This wraps the tax info group and appends Custom, Ver_1 and extra elements. Every member
    /// carries Order because XmlSerializer rejects a class in which only some element members are
    /// sequenced.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_TimeDepTaxInfo_CType {
        
        private TimeDepTaxInfo_CType timeDepTaxInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// No ElementName is given, so the property name is the element name, and renaming the
        /// property changes the XML it reads and writes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TimeDepTaxInfo_CType TimeDepTaxInfo {
            get {
                return this.timeDepTaxInfoField;
            }
            set {
                this.timeDepTaxInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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

        /// <summary>
        /// This catches child elements in the TPG/2008 namespace that match none of the named
        /// members, so unrecognized elements from that namespace survive a read and are written
        /// back last, at Order 3. Elements from other namespaces are not gathered here.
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
    /// Description wrappers such as this one carry only text, with neither JHANull nor Rstr, so a
    /// null wrapper is simply absent from the XML.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RenToProdDesc_Type {
        
        private string valueField;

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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OvrrdRenDesc_Type {
        
        private string valueField;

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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RenDesc_Type {
        
        private string valueField;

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
    /// This has the same shape as StateWithStateDesc_Type: two optional string attributes around
    /// string text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RenToProdCode_Type {
        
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
    /// The text must be an xs:int literal. A value outside the Int32 range, such as 3000000000, or
    /// a fractional one, such as 2.5, makes deserialization fail instead of truncating or rounding.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OvrrdRenRateNum_Type {
        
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
    /// The rate is held as decimal, so text such as 4.125 round-trips exactly, which a binary
    /// double would not guarantee.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OvrrdRenRate_Type {
        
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
    /// This has the same attribute-plus-string-text shape as RenCode_Type. The two are separate
    /// classes so that each maps its own XML type name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OvrrdRenCode_Type {
        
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
    /// The attributes and string text here match the other code wrappers. The element name comes
    /// from the member that holds this type, such as TimeDepRenInfo_CType.RenCode.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RenCode_Type {
        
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
    /// This sequences renewal data in a fixed order: six nullable leaves, then Ver_1, then the two
    /// term members, then Ver_2, then Any, at orders 0 to 10. A nullable member left null is
    /// written as an empty element with xsi:nil="true". Ver_1 and Ver_2 lack IsNullable, so they
    /// are left out when null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepRenInfo_CType {
        
        private LastRenDt_Type lastRenDtField;
        
        private RenCode_Type renCodeField;
        
        private OvrrdRenCode_Type ovrrdRenCodeField;
        
        private OvrrdRenRate_Type ovrrdRenRateField;
        
        private OvrrdRenRateNum_Type ovrrdRenRateNumField;
        
        private RenToProdCode_Type renToProdCodeField;
        
        private Ver_1_CType ver_1Field;
        
        private TermCnt_Type renTermFreqField;
        
        private TermUnits_Type renTermUnitsField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// With IsNullable=true, a null value is emitted as &lt;LastRenDt xsi:nil="true"/&gt;
        /// rather than dropped, and reading that nil element sets this property to null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public LastRenDt_Type LastRenDt {
            get {
                return this.lastRenDtField;
            }
            set {
                this.lastRenDtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public RenCode_Type RenCode {
            get {
                return this.renCodeField;
            }
            set {
                this.renCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public OvrrdRenCode_Type OvrrdRenCode {
            get {
                return this.ovrrdRenCodeField;
            }
            set {
                this.ovrrdRenCodeField = value;
            }
        }

        /// <summary>
        /// Null here writes a nil element, while a present wrapper writes its decimal text. Both
        /// cases therefore appear in the output, and only the nil marker tells them apart.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public OvrrdRenRate_Type OvrrdRenRate {
            get {
                return this.ovrrdRenRateField;
            }
            set {
                this.ovrrdRenRateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public OvrrdRenRateNum_Type OvrrdRenRateNum {
            get {
                return this.ovrrdRenRateNumField;
            }
            set {
                this.ovrrdRenRateNumField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public RenToProdCode_Type RenToProdCode {
            get {
                return this.renToProdCodeField;
            }
            set {
                this.renToProdCodeField = value;
            }
        }

        /// <summary>
        /// RenTermFreq and RenTermUnits come after this element in the XML because their Order is
        /// higher. A new member placed before Ver_1 means shifting the Order of every later member
        /// so that the sequence stays consistent.
        /// </summary>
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
        /// TermCnt_Type and TermUnits_Type are reused here under renewal-specific element names,
        /// because the element name comes from the property and not from the type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public TermCnt_Type RenTermFreq {
            get {
                return this.renTermFreqField;
            }
            set {
                this.renTermFreqField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public TermUnits_Type RenTermUnits {
            get {
                return this.renTermUnitsField;
            }
            set {
                this.renTermUnitsField = value;
            }
        }

        /// <summary>
        /// Like Ver_1, this lacks IsNullable, so a null value writes nothing and the nullable term
        /// members before it still keep their positions.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }

        /// <summary>
        /// At Order 10, extra elements always follow Ver_2 on write, whichever position they had in
        /// the XML that was read.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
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
    /// This pairs the renewal info with three description leaves, then Custom, Ver_1 and extra
    /// elements. None of its members sets IsNullable, so a null member is omitted instead of
    /// written as nil.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_TimeDepRenInfo_CType {
        
        private TimeDepRenInfo_CType timeDepRenInfoField;
        
        private RenDesc_Type renDescField;
        
        private OvrrdRenDesc_Type ovrrdRenDescField;
        
        private RenToProdDesc_Type renToProdDescField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// The nested info object is the only child that carries the renewal codes and rates; the
        /// description leaves after it hold text only.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TimeDepRenInfo_CType TimeDepRenInfo {
            get {
                return this.timeDepRenInfoField;
            }
            set {
                this.timeDepRenInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RenDesc_Type RenDesc {
            get {
                return this.renDescField;
            }
            set {
                this.renDescField = value;
            }
        }

        /// <summary>
        /// Each description sits next to its code only by position in the sequence. No code links a
        /// description to the matching code value in TimeDepRenInfo_CType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public OvrrdRenDesc_Type OvrrdRenDesc {
            get {
                return this.ovrrdRenDescField;
            }
            set {
                this.ovrrdRenDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public RenToProdDesc_Type RenToProdDesc {
            get {
                return this.renToProdDescField;
            }
            set {
                this.renToProdDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }

        /// <summary>
        /// At Order 6 these extra elements are written after Ver_1, last in this element.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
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
    /// There are nine sequenced members from 0 to 8. The three nullable leaves come first, then
    /// Ver_1, StmtCycle, Ver_2, LastStmtDt, Ver_3 and Any. Version elements alternate with data
    /// members, so a data member added later belongs between the right pair of version elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepStmtInfo_CType {
        
        private IncCombStmt_Type incCombStmtField;
        
        private StmtPasCode_Type stmtPasCodeField;
        
        private StmtFreqCode_Type stmtFreqCodeField;
        
        private Ver_1_CType ver_1Field;
        
        private StmtCycle_Type stmtCycleField;
        
        private Ver_2_CType ver_2Field;
        
        private LastStmtDt_Type lastStmtDtField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// A null here writes &lt;IncCombStmt xsi:nil="true"/&gt;, which a reader can tell apart
        /// from a missing element only by looking at the raw XML, because both deserialize to null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public IncCombStmt_Type IncCombStmt {
            get {
                return this.incCombStmtField;
            }
            set {
                this.incCombStmtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public StmtPasCode_Type StmtPasCode {
            get {
                return this.stmtPasCodeField;
            }
            set {
                this.stmtPasCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public StmtFreqCode_Type StmtFreqCode {
            get {
                return this.stmtFreqCodeField;
            }
            set {
                this.stmtFreqCodeField = value;
            }
        }

        /// <summary>
        /// This lacks IsNullable, unlike the leaves around it, so a null value is omitted entirely.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }

        /// <summary>
        /// StmtCycle is placed after Ver_1 and before Ver_2, so its Order of 4 must stay between
        /// theirs.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public StmtCycle_Type StmtCycle {
            get {
                return this.stmtCycleField;
            }
            set {
                this.stmtCycleField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }

        /// <summary>
        /// LastStmtDt is the last data member, at Order 6. It is followed only by Ver_3 and the
        /// extra elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public LastStmtDt_Type LastStmtDt {
            get {
                return this.lastStmtDtField;
            }
            set {
                this.lastStmtDtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }

        /// <summary>
        /// Extra elements in this namespace are gathered here and are always re-emitted after
        /// Ver_3.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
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
    /// This has the same shape as the other code wrappers: optional JHANull and Rstr attributes
    /// around string text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtPasCode_Type {
        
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
    /// This also uses the attribute-plus-string-text shape. When the element is read, its text
    /// lands in Value and its two attributes land in their own properties.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtFreqCode_Type {
        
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
    /// This wraps the statement info with a balance and a frequency description, followed by
    /// Custom, Ver_1 and extra elements at orders 3 to 5. Null members are omitted because none set
    /// IsNullable.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_TimeDepStmtInfo_CType {
        
        private TimeDepStmtInfo_CType timeDepStmtInfoField;
        
        private StmtBal_Type stmtBalField;
        
        private StmtFreqDesc_Type stmtFreqDescField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TimeDepStmtInfo_CType TimeDepStmtInfo {
            get {
                return this.timeDepStmtInfoField;
            }
            set {
                this.timeDepStmtInfoField = value;
            }
        }

        /// <summary>
        /// The balance wrapper has no attributes, so the only way to express "no balance" is to
        /// leave this property null, which drops the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public StmtBal_Type StmtBal {
            get {
                return this.stmtBalField;
            }
            set {
                this.stmtBalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public StmtFreqDesc_Type StmtFreqDesc {
            get {
                return this.stmtFreqDescField;
            }
            set {
                this.stmtFreqDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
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
    /// This is decimal text without attributes. An absent StmtBal element leaves the wrapper null,
    /// while a present one must hold a valid decimal, so -15.00 reads as -15.00m with its two
    /// decimal places kept.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtBal_Type {
        
        private decimal valueField;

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
    /// The frequency description is plain string text, read and written as is, with no check
    /// against any code value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StmtFreqDesc_Type {
        
        private string valueField;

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
    /// This is a text-only wrapper with no attributes, read and written the same way as the other
    /// description leaves.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OIDDesc_Type {
        
        private string valueField;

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
    /// This has optional JHANull and Rstr attributes around string text, matching the other code
    /// wrappers, so it serializes the same way: null attributes are omitted and Value becomes the
    /// element content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OIDCode_Type {
        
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
}
