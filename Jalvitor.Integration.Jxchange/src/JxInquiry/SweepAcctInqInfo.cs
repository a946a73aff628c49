/*
 * Declares XML-serialization classes for a sweep account inquiry record in the jXchange TPG 2008
 * namespace. An outer container holds an account-info element, then seven description elements,
 * then a version element and an array of extra elements. The account-info element holds nineteen
 * typed child elements, followed by its own version element and extra-element array. Each leaf
 * wrapper declared here maps one value to element text, with two optional attributes, JHANull and
 * Rstr; the value is a string for identifiers, types, levels and codes, and a decimal for balances
 * and amounts. Every public property only assigns its private backing field, so state moves one
 * way, from the caller or the serializer into the fields. The Order numbers fix the child element
 * sequence that XmlSerializer writes and expects on read.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;

    /// <summary>
    /// Binds the type to the TPG 2008 namespace; its element members take that namespace too,
    /// because none of them names its own. Every class below repeats the same namespace, so parents
    /// and children resolve against one namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepAcctInqInfo_CType {
        
        /// <summary>
        /// Holds the nested account-info object; it stays null until the SweepAcctInfo setter runs.
        /// </summary>
        private SweepAcctInfo_CType sweepAcctInfoField;
        
        private SweepClassDesc_Type sweepClassDescField;
        
        private SweepChgDesc_Type sweepChgDescField;
        
        private SweepNotDesc_Type sweepNotDescField;
        
        private SweepRstrDesc_Type sweepRstrDescField;
        
        private SweepPayoffDesc_Type sweepPayoffDescField;
        
        private SweepFltXferDesc_Type sweepFltXferDescField;
        
        private SweepResetDesc_Type sweepResetDescField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Receives the TPG-namespace elements that match none of the named members above; it stays
        /// null when the setter never runs.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// XmlSerializer requires an Order on every element member once any member has one, so a
        /// new member must be numbered too. No IsNullable here, so a null value leaves the element
        /// out rather than writing a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SweepAcctInfo_CType SweepAcctInfo {
            set {
                this.sweepAcctInfoField = value;
            }
        }
        
        /// <summary>
        /// IsNullable=true writes a null description as an empty element carrying xsi:nil="true"
        /// rather than omitting it, and reads that form back as null. Each description member
        /// through Order 7 follows the same rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public SweepClassDesc_Type SweepClassDesc {
            set {
                this.sweepClassDescField = value;
            }
        }
        
        /// <summary>
        /// Order 2 places this element straight after SweepClassDesc. Swapping two Order values
        /// swaps the elements on write, and documents in the old sequence stop matching on read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public SweepChgDesc_Type SweepChgDesc {
            set {
                this.sweepChgDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public SweepNotDesc_Type SweepNotDesc {
            set {
                this.sweepNotDescField = value;
            }
        }
        
        /// <summary>
        /// The descriptions line up one to one with the code members of SweepAcctInfo_CType: class,
        /// charge, notice, restriction, payoff, float transfer and reset. They appear in that same
        /// relative order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public SweepRstrDesc_Type SweepRstrDesc {
            set {
                this.sweepRstrDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public SweepPayoffDesc_Type SweepPayoffDesc {
            set {
                this.sweepPayoffDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public SweepFltXferDesc_Type SweepFltXferDesc {
            set {
                this.sweepFltXferDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public SweepResetDesc_Type SweepResetDesc {
            set {
                this.sweepResetDescField = value;
            }
        }
        
        /// <summary>
        /// The version block follows all descriptions. Like SweepAcctInfo it is not nullable, so a
        /// null value means the element is simply absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Catch-all for unmatched elements, limited to the TPG namespace, so elements from any
        /// other namespace are not collected here. Order 9 keeps the extension content after every
        /// known element.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <summary>
    /// Account-level settings block. It has nineteen nullable typed children in a fixed sequence,
    /// each a small wrapper around one value, followed by a version block and extension elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepAcctInfo_CType {
        
        private SweepAcctId_Type sweepAcctIdField;
        
        private SweepAcctType_Type sweepAcctTypeField;
        
        private SweepToMasterLvl_Type sweepToMasterLvlField;
        
        private SweepFromMasterLvl_Type sweepFromMasterLvlField;
        
        private SweepCeilBal_Type sweepCeilBalField;
        
        private SweepFlrBal_Type sweepFlrBalField;
        
        /// <summary>
        /// The XML element is named SweepFlrTgtBal after its property, while its content follows
        /// SweepTgtBal_Type: decimal text plus the two attributes.
        /// </summary>
        private SweepTgtBal_Type sweepFlrTgtBalField;
        
        private SweepPartType_Type sweepPartTypeField;
        
        private SweepBalType_Type sweepBalTypeField;
        
        private SweepToMasterIncrBal_Type sweepToMasterIncrBalField;
        
        private SweepFromMasterIncrBal_Type sweepFromMasterIncrBalField;
        
        private SweepClassCode_Type sweepClassCodeField;
        
        private SweepChgAmt_Type sweepChgAmtField;
        
        private SweepChgCode_Type sweepChgCodeField;
        
        private SweepNotCode_Type sweepNotCodeField;
        
        private SweepRstrCode_Type sweepRstrCodeField;
        
        private SweepPayoffCode_Type sweepPayoffCodeField;
        
        private SweepFltXferCode_Type sweepFltXferCodeField;
        
        private SweepResetCode_Type sweepResetCodeField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Orders 0 through 18 all carry IsNullable=true, so each null child is written as an
        /// xsi:nil element instead of being skipped. A document with all nineteen children null
        /// therefore still lists nineteen elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public SweepAcctId_Type SweepAcctId {
            set {
                this.sweepAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public SweepAcctType_Type SweepAcctType {
            set {
                this.sweepAcctTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public SweepToMasterLvl_Type SweepToMasterLvl {
            set {
                this.sweepToMasterLvlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public SweepFromMasterLvl_Type SweepFromMasterLvl {
            set {
                this.sweepFromMasterLvlField = value;
            }
        }
        
        /// <summary>
        /// Balance elements from here on wrap decimals. A nil element sets the whole wrapper to
        /// null, while a present element must carry parseable decimal text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public SweepCeilBal_Type SweepCeilBal {
            set {
                this.sweepCeilBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public SweepFlrBal_Type SweepFlrBal {
            set {
                this.sweepFlrBalField = value;
            }
        }
        
        /// <summary>
        /// The property name, not the type name, sets the element name. Renaming the property to
        /// match the type would change the XML to SweepTgtBal.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public SweepTgtBal_Type SweepFlrTgtBal {
            set {
                this.sweepFlrTgtBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public SweepPartType_Type SweepPartType {
            set {
                this.sweepPartTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public SweepBalType_Type SweepBalType {
            set {
                this.sweepBalTypeField = value;
            }
        }
        
        /// <summary>
        /// The two increment balances, Orders 9 and 10, sit between the balance-type element and
        /// the class code. A document that places them after SweepClassCode does not match this
        /// sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public SweepToMasterIncrBal_Type SweepToMasterIncrBal {
            set {
                this.sweepToMasterIncrBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public SweepFromMasterIncrBal_Type SweepFromMasterIncrBal {
            set {
                this.sweepFromMasterIncrBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public SweepClassCode_Type SweepClassCode {
            set {
                this.sweepClassCodeField = value;
            }
        }
        
        /// <summary>
        /// SweepChgAmt is the only decimal among the code members. It sits at Order 12, between the
        /// class code and the charge code.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public SweepChgAmt_Type SweepChgAmt {
            set {
                this.sweepChgAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public SweepChgCode_Type SweepChgCode {
            set {
                this.sweepChgCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public SweepNotCode_Type SweepNotCode {
            set {
                this.sweepNotCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public SweepRstrCode_Type SweepRstrCode {
            set {
                this.sweepRstrCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public SweepPayoffCode_Type SweepPayoffCode {
            set {
                this.sweepPayoffCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public SweepFltXferCode_Type SweepFltXferCode {
            set {
                this.sweepFltXferCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public SweepResetCode_Type SweepResetCode {
            set {
                this.sweepResetCodeField = value;
            }
        }
        
        /// <summary>
        /// The version element is not nullable, so a null value omits it. Order 19 puts it after
        /// SweepResetCode, the last typed child.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Order 20 keeps any extra TPG-namespace elements after the version block, as in the outer
        /// container.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=20)]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <summary>
    /// Every leaf class below follows this shape: element text goes to Value, and the attributes
    /// JHANull and Rstr ride alongside it. Only the type of Value varies between them.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepAcctId_Type {
        
        /// <summary>
        /// Holds the raw attribute text with no parsing or checking; it stays null when the
        /// attribute is absent.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// With no name given, the attribute is named after the property, so the XML reads
        /// JHANull="...".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        /// <summary>
        /// Rstr is a second free-text attribute, stored exactly as received, with no parsing or
        /// checking.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Maps the element's character content to this property, not a child element. For example,
        /// &lt;SweepAcctId Rstr="x"&gt;123&lt;/SweepAcctId&gt; yields Rstr "x" and Value "123".
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// String-valued wrapper with the same attribute pair as SweepAcctId_Type. The account type
    /// text is kept verbatim, with no check against a list of allowed values.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepAcctType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// String-valued wrapper for the to-master level. The level stays text, so no numeric range
    /// applies even when it holds digits.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepToMasterLvl_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// String-valued mirror of SweepToMasterLvl_Type for the from-master level. The two are
    /// separate types, so each maps to its own XML type name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepFromMasterLvl_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// First decimal wrapper. Text is parsed with invariant XML rules, so "1500.25" reads as
    /// 1500.25m, while "1,500.25" fails deserialization.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepCeilBal_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Because decimal is a value type, this field is 0 until set; a wrapper that exists but
        /// was never given a value therefore carries 0.
        /// </summary>
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Decimal text is written with its scale kept, so 2500m becomes "2500" and 2500.50m
        /// becomes "2500.50".
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// The floor balance uses the same decimal rules as the ceiling balance: no thousands
    /// separators, and an optional leading sign.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepFlrBal_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Decimal wrapper reused by the SweepFlrTgtBal member. No other member shown here uses this
    /// type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepTgtBal_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// String-valued wrapper for the participation type; the text passes through unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepPartType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// String-valued wrapper for the balance type. Unlike the balances themselves, it holds text,
    /// not a decimal.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepBalType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Decimal wrapper for the to-master increment. The parse is the same as for the other
    /// balances, so "-50.00" is accepted as -50.00m.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepToMasterIncrBal_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Decimal wrapper for the from-master increment, matching SweepToMasterIncrBal_Type field for
    /// field.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepFromMasterIncrBal_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// String code wrapper. The class code is stored as text, so leading zeros such as "007"
    /// survive the round trip.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepClassCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Decimal wrapper for the charge amount. Its Value, like the balances, defaults to 0 when
    /// unset.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepChgAmt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// String code wrapper for the charge code, the text counterpart that follows SweepChgAmt in
    /// the account-info sequence.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepChgCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// String code wrapper for the notice code; attribute text and value text are kept separately.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepNotCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// String code wrapper for the restriction code. Its own Rstr attribute is independent of the
    /// code text in Value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepRstrCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// String code wrapper for the payoff code, with the same three members as the other string
    /// wrappers.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepPayoffCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// String code wrapper for the float transfer code, used at Order 17 of the account-info block.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepFltXferCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Like every string wrapper here, an empty or missing Value is stored without any
        /// substitution or default.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
}
