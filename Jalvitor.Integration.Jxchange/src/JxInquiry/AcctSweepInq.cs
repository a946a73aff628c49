/*
 * Models the nested XML of an account sweep inquiry record for XmlSerializer.
 * AcctSweepInqInfo_CType groups a MasterAccountId, a MasterAcctInfo_CType block and an array of
 * SweepAcctInqInfo entries. MasterAcctInfo_CType in turn holds six nullable wrapper elements,
 * MasterProcLvl through MasterInvAcctType, each pairing JHANull and Rstr attributes with text read
 * as a string or a decimal. Every member carries an explicit Order, so elements are written in
 * declaration sequence. Each of the two container types ends with Ver_1 followed by an Any
 * catch-all for further elements in the TPG 2008 namespace.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctSweepInqInfo_CType
    {

        /// <summary>
        /// This element has no IsNullable, so a null value leaves out the MasterAccountId element
        /// entirely instead of writing a nil element.
        /// </summary>
        private AccountId_CType masterAccountIdField;

        /// <summary>
        /// Holds a nested block whose own members are nullable. A null here omits the whole
        /// MasterAcctInfo element, together with all six of its values.
        /// </summary>
        private MasterAcctInfo_CType masterAcctInfoField;

        /// <summary>
        /// Written as a SweepAcctInqArray wrapper containing one SweepAcctInqInfo element per
        /// entry. Because the wrapper is nullable, a null array produces a nil wrapper, and an
        /// empty array produces an empty wrapper. A null entry inside the array is skipped, because
        /// the items are marked non-nullable.
        /// </summary>
        private SweepAcctInqInfo_CType[] sweepAcctInqArrayField;

        /// <summary>
        /// Every member of this class sets Order, and XmlSerializer rejects a type in which only
        /// some element members have one. Any new property therefore needs an Order too, placed
        /// before Any so the catch-all stays last.
        /// </summary>
        private Ver_1_CType ver_1Field;

        /// <summary>
        /// On read, this collects elements in the TPG 2008 namespace that no named property claims.
        /// On write, it emits them after Ver_1, so content this class does not model is carried
        /// along rather than lost.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public AccountId_CType MasterAccountId
        {
            get
            {
                // Returns the stored reference itself, not a copy, so changes made through it show
                // up in the next serialization.
                return this.masterAccountIdField;
            }
            set
            {
                this.masterAccountIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public MasterAcctInfo_CType MasterAcctInfo
        {
            get
            {
                return this.masterAcctInfoField;
            }
            set
            {
                this.masterAcctInfoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SweepAcctInqInfo", IsNullable = false)]
        public SweepAcctInqInfo_CType[] SweepAcctInqArray
        {
            get
            {
                // Returns the same array instance that is stored, so replacing an element of it
                // changes what is serialized without calling the setter.
                return this.sweepAcctInqArrayField;
            }
            set
            {
                // Accepts null or any length. No copy is taken, so later changes to the caller's
                // array also affect this object.
                this.sweepAcctInqArrayField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            set
            {
                this.ver_1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MasterAcctInfo_CType
    {

        /// <summary>
        /// All six value fields below map to elements marked IsNullable. Leaving one null therefore
        /// writes it as a nil element instead of dropping it, so each of the six names always
        /// appears when MasterAcctInfo is written.
        /// </summary>
        private MasterProcLvl_Type masterProcLvlField;

        /// <summary>
        /// Holds a MasterCeilBal_Type whose text is a decimal, so its parsing rules apply as soon
        /// as the element is read.
        /// </summary>
        private MasterCeilBal_Type masterCeilBalField;

        private MasterFlrBal_Type masterFlrBalField;

        /// <summary>
        /// Typed as MasterTgtBal_Type but serialized under the element name MasterFlrTgtBal,
        /// because the name comes from the property. Renaming the property changes the name on the
        /// wire.
        /// </summary>
        private MasterTgtBal_Type masterFlrTgtBalField;

        private MasterInvAcctId_Type masterInvAcctIdField;

        private MasterInvAcctType_Type masterInvAcctTypeField;

        /// <summary>
        /// Unlike the six value fields, Ver_1 is not nullable, so a null here leaves the element
        /// out.
        /// </summary>
        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Sits at Order 7, after Ver_1, and picks up any remaining TPG 2008 elements inside
        /// MasterAcctInfo.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
        public MasterProcLvl_Type MasterProcLvl
        {
            get
            {
                return this.masterProcLvlField;
            }
            set
            {
                // The setter assigns without any check. The serializer calls it while reading, so
                // any logic added here would also run during deserialization.
                this.masterProcLvlField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
        public MasterCeilBal_Type MasterCeilBal
        {
            get
            {
                return this.masterCeilBalField;
            }
            set
            {
                this.masterCeilBalField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        public MasterFlrBal_Type MasterFlrBal
        {
            get
            {
                return this.masterFlrBalField;
            }
            set
            {
                this.masterFlrBalField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 3)]
        public MasterTgtBal_Type MasterFlrTgtBal
        {
            get
            {
                return this.masterFlrTgtBalField;
            }
            set
            {
                this.masterFlrTgtBalField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
        public MasterInvAcctId_Type MasterInvAcctId
        {
            get
            {
                return this.masterInvAcctIdField;
            }
            set
            {
                this.masterInvAcctIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 5)]
        public MasterInvAcctType_Type MasterInvAcctType
        {
            get
            {
                return this.masterInvAcctTypeField;
            }
            set
            {
                this.masterInvAcctTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            set
            {
                this.ver_1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MasterProcLvl_Type
    {

        /// <summary>
        /// Bound to an attribute; a null value writes no JHANull attribute on the MasterProcLvl
        /// element.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Kept as raw text with no parsing, so any string the element carries is accepted as is.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MasterCeilBal_Type
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// The text is parsed as xsd:decimal. A wrapper created but never filled reads 0, so it
        /// serializes with text 0 rather than as an empty element.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                // Any decimal is stored, including negative values; no range is enforced here.
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MasterFlrBal_Type
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Follows the same decimal rules as MasterCeilBal_Type. There is no ordering check between
        /// the ceiling, floor and target values.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MasterTgtBal_Type
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Decimal text, 0 when unset. This type backs the MasterFlrTgtBal element.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                // Returns 0, not null, when no text was set, so an absent value cannot be detected
                // from Value alone.
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MasterInvAcctId_Type
    {

        /// <summary>
        /// Same attribute rule as the other wrappers: null omits JHANull.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// The text is stored as a string, so identifiers with leading zeros such as 00123 keep
        /// them. A numeric type would drop them.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MasterInvAcctType_Type
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Raw string text with no validation; any value received is accepted.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                // Stores the assigned string unchanged, including null, which writes the element
                // with no text.
                this.valueField = value;
            }
        }
    }
}
