/*
 * Declares XML-mapped classes for one container record and several of its child element wrappers,
 * for use with XmlSerializer. The container lists forty-one typed child elements with fixed Order
 * numbers, followed by an open slot for unmatched elements. Each wrapper maps to a single element:
 * two string attributes, JHANull and Rstr, plus a typed text value that is a decimal, int, string
 * or date. Data flows from the container element, through its ordered children, into each
 * wrapper's attributes and text. The three ConsDays wrappers store values and call
 * RaisePropertyChanged on every set.
 */
using System;
using System.Xml.Serialization;
namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Container type. Serializable allows runtime serialization, and XmlType places the type, as a
    /// named schema type rather than an anonymous one, in the namespace that every class here
    /// shares. Each property maps one child element by its wrapper type, and the Order values fix
    /// the element sequence from 0 to 41.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = false, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepNSFODInfo_CType : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The backing fields run in the same sequence as the Order numbers on the properties
        /// below, one field per child element.
        /// </summary>
        private ODLmt_Type oDLmtField;
        private ODPrvlgAmt_Type oDPrvlgAmtField;
        private AutoNSFFee_Type autoNSFFeeField;
        private ConsDaysNSF_Type consDaysNSFField;
        private ConsDaysOD_Type consDaysODField;
        private ConsDaysRet_Type consDaysRetField;
        private LastODDt_Type lastODDtField;
        private ODStat_Type oDStatField;
        private ODItemsYTD_Type oDItemsYTDField;
        private ODTimesYTD_Type oDTimesYTDField;
        private NSFItemsYTD_Type nSFItemsYTDField;
        private NSFTimesYTD_Type nSFTimesYTDField;
        private ChgODCode_Type chgODCodeField;
        private ChgODFeeMin_Type chgODFeeMinField;
        private ChgODFeeMax_Type chgODFeeMaxField;
        private ChgODFeePct_Type chgODFeePctField;
        private ChgODFeeDays_Type chgODFeeDaysField;
        private ChgODFeeBal_Type chgODFeeBalField;
        private DlyNSFMaxChg_Type dlyNSFMaxChgField;
        private DlyODMaxChg_Type dlyODMaxChgField;
        private DlyUCFMaxChg_Type dlyUCFMaxChgField;
        private PostAFTNSFCode_Type postAFTNSFCodeField;
        private AllowReDepCode_Type allowReDepCodeField;
        private NumAllowReDepItems_Type numAllowReDepItemsField;
        private ReDepNotCode_Type reDepNotCodeField;
        private ODNot1Days_Type oDNot1DaysField;
        private ODNot2Days_Type oDNot2DaysField;
        private ODNot3Days_Type oDNot3DaysField;
        private ODNot4Days_Type oDNot4DaysField;
        private ODNot5Days_Type oDNot5DaysField;
        private ODNot6Days_Type oDNot6DaysField;
        /// <summary>
        /// The ver_1Field through ver_4Field fields sit between groups of plain elements, matching
        /// the positions of Ver_1 to Ver_4 in the ordered sequence.
        /// </summary>
        private Ver_1_CType ver_1Field;
        private ChgODFeeDaysType_Type chgODFeeDaysTypeField;
        private ConsDaysCntType_Type consDaysCntTypeField;
        private ChgdOffAutoCode_Type chgdOffAutoCodeField;
        private Ver_2_CType ver_2Field;
        private ODHighBal_Type oDHighBalField;
        private Ver_3_CType ver_3Field;
        private LastNSFDt_Type lastNSFDtField;
        private ODChgAccr_Type oDChgAccrField;
        private Ver_4_CType ver_4Field;
        /// <summary>
        /// Array type for the Any member. It can hold any number of raw XmlElement nodes, including
        /// none.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        /// <summary>
        /// Order 0 puts ODLmt first. Once one member of a class sets Order, XmlSerializer requires
        /// Order on every element member, so a new property needs its own Order value that fits the
        /// sequence. IsNullable = true writes a null reference as an element with xsi:nil="true"
        /// instead of leaving the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
        public ODLmt_Type ODLmt
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
        public ODPrvlgAmt_Type ODPrvlgAmt
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        public AutoNSFFee_Type AutoNSFFee
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 3)]
        public ConsDaysNSF_Type ConsDaysNSF
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
        public ConsDaysOD_Type ConsDaysOD
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 5)]
        public ConsDaysRet_Type ConsDaysRet
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 6)]
        public LastODDt_Type LastODDt
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 7)]
        public ODStat_Type ODStat
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 8)]
        public ODItemsYTD_Type ODItemsYTD
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 9)]
        public ODTimesYTD_Type ODTimesYTD
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 10)]
        public NSFItemsYTD_Type NSFItemsYTD
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 11)]
        public NSFTimesYTD_Type NSFTimesYTD
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 12)]
        public ChgODCode_Type ChgODCode
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 13)]
        public ChgODFeeMin_Type ChgODFeeMin
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 14)]
        public ChgODFeeMax_Type ChgODFeeMax
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 15)]
        public ChgODFeePct_Type ChgODFeePct
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 16)]
        public ChgODFeeDays_Type ChgODFeeDays
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 17)]
        public ChgODFeeBal_Type ChgODFeeBal
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 18)]
        public DlyNSFMaxChg_Type DlyNSFMaxChg
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 19)]
        public DlyODMaxChg_Type DlyODMaxChg
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 20)]
        public DlyUCFMaxChg_Type DlyUCFMaxChg
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 21)]
        public PostAFTNSFCode_Type PostAFTNSFCode
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 22)]
        public AllowReDepCode_Type AllowReDepCode
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 23)]
        public NumAllowReDepItems_Type NumAllowReDepItems
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 24)]
        public ReDepNotCode_Type ReDepNotCode
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 25)]
        public ODNot1Days_Type ODNot1Days
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 26)]
        public ODNot2Days_Type ODNot2Days
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 27)]
        public ODNot3Days_Type ODNot3Days
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 28)]
        public ODNot4Days_Type ODNot4Days
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 29)]
        public ODNot5Days_Type ODNot5Days
        {
            set { }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 30)]
        public ODNot6Days_Type ODNot6Days
        {
            set { }
        }
        /// <summary>
        /// From Order 31 on, IsNullable is not set, so it defaults to false and a null property is
        /// left out of the output rather than written as a nil element. Ver_1 sits at 31, after the
        /// last nillable element (ODNot6Days at 30) and before ChgODFeeDaysType.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 31)]
        public Ver_1_CType Ver_1
        {
            set { }
        }
        [System.Xml.Serialization.XmlElement(Order = 32)]
        public ChgODFeeDaysType_Type ChgODFeeDaysType
        {
            set { }
        }
        [System.Xml.Serialization.XmlElement(Order = 33)]
        public ConsDaysCntType_Type ConsDaysCntType
        {
            set { }
        }
        [System.Xml.Serialization.XmlElement(Order = 34)]
        public ChgdOffAutoCode_Type ChgdOffAutoCode
        {
            set { }
        }
        /// <summary>
        /// Ver_2 at Order 35 comes after ChgdOffAutoCode (34) and before ODHighBal (36).
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 35)]
        public Ver_2_CType Ver_2
        {
            set { }
        }
        [System.Xml.Serialization.XmlElement(Order = 36)]
        public ODHighBal_Type ODHighBal
        {
            set { }
        }
        /// <summary>
        /// Ver_3 at Order 37 separates ODHighBal (36) from LastNSFDt (38).
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 37)]
        public Ver_3_CType Ver_3
        {
            set { }
        }
        [System.Xml.Serialization.XmlElement(Order = 38)]
        public LastNSFDt_Type LastNSFDt
        {
            set { }
        }
        [System.Xml.Serialization.XmlElement(Order = 39)]
        public ODChgAccr_Type ODChgAccr
        {
            set { }
        }
        /// <summary>
        /// Ver_4 at Order 40 is the last named element and precedes only the Any slot.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 40)]
        public Ver_4_CType Ver_4
        {
            set { }
        }
        /// <summary>
        /// XmlAnyElement with this namespace collects child elements from that namespace that match
        /// no named member. Order 41 places them after every named element, so a named member added
        /// later needs an Order below 41, or Any must be renumbered to stay last.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 41)]
        public System.Xml.XmlElement[] Any
        {
            set { }
        }
        /// <summary>
        /// Event required by INotifyPropertyChanged, and subscribers attach here.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { }
    }
    /// <summary>
    /// Wrapper for one element. JHANull and Rstr become attributes, and Value becomes the element's
    /// text, read and written as an xs:decimal in invariant format; for example, the text 250.00
    /// maps to 250.00m.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = false, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODLmt_Type : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the two attributes and the text value, in the same order as the
        /// properties.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        private decimal valueField;
        /// <summary>
        /// XmlAttribute writes this as an attribute named JHANull on the wrapper element, and
        /// XmlSerializer writes no attribute when the string is null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string JHANull
        {
            set { }
        }
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string Rstr
        {
            set { }
        }
        /// <summary>
        /// XmlText maps Value to the element's character content. Because decimal is a value type,
        /// it always has a value and defaults to 0.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            set { }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { }
    }
    /// <summary>
    /// Same shape as ODLmt_Type: two string attributes and decimal text content.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = false, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODPrvlgAmt_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string JHANull
        {
            set { }
        }
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string Rstr
        {
            set { }
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            set { }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { }
    }
    /// <summary>
    /// Same attribute pair, but the text content is kept as a string with no numeric parsing.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = false, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AutoNSFFee_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string JHANull
        {
            set { }
        }
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string Rstr
        {
            set { }
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set { }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { }
    }
    /// <summary>
    /// Wrapper with int text content. Unlike the set-only wrappers, each property here has a getter
    /// that returns its backing field and a setter that stores the value.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = false, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConsDaysNSF_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private int valueField;
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string JHANull
        {
            get { return this.jHANullField; }
            // The setter assigns the field before calling RaisePropertyChanged, so anything that
            // handles the notification and reads JHANull sees the new value. The name passed as a
            // literal must be updated by hand if the property is renamed.
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string Rstr
        {
            get { return this.rstrField; }
            // Same store-then-notify order as JHANull, passing "Rstr".
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        /// <summary>
        /// The text is parsed as an xs:int. Text that is not a whole number, such as 3.5, makes
        /// XmlSerializer throw an InvalidOperationException during deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            get { return this.valueField; }
            // There is no equality check, so setting the same value twice, for example 5 and then
            // 5, calls RaisePropertyChanged twice.
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { }
    }
    /// <summary>
    /// Same pattern as ConsDaysNSF_Type: int text, and getters and setters that store and then
    /// notify.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = false, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConsDaysOD_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private int valueField;
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string JHANull
        {
            get { return this.jHANullField; }
            set
            {
                // The field is stored first, then the literal "JHANull" is passed, which must
                // match the property name.
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string Rstr
        {
            get { return this.rstrField; }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            get { return this.valueField; }
            // The value is assigned before the notification, and this happens on every set,
            // including sets that repeat the current value.
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { }
    }
    /// <summary>
    /// Same pattern as the other two ConsDays wrappers: int text, with store-then-notify setters.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = false, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConsDaysRet_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private int valueField;
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string JHANull
        {
            get { return this.jHANullField; }
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string Rstr
        {
            get { return this.rstrField; }
            set
            {
                // The field assignment precedes RaisePropertyChanged("Rstr"), keeping the same
                // order as the sibling properties.
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            get { return this.valueField; }
            set
            {
                // The value is stored first so that the notified property already returns it, and
                // the name literal "Value" tracks the property name.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { }
    }
    /// <summary>
    /// Wrapper whose text content is a DateTime, with the same JHANull and Rstr attributes.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = false, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastODDt_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private System.DateTime valueField;
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string JHANull
        {
            set { }
        }
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string Rstr
        {
            set { }
        }
        /// <summary>
        /// DataType = "date" maps the text to xs:date in yyyy-MM-dd form. Any time of day is
        /// dropped on write, and on read the value comes back at midnight.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            set { }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { }
    }
    /// <summary>
    /// Wrapper with string text content and the same two string attributes.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = false, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODStat_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string JHANull
        {
            set { }
        }
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string Rstr
        {
            set { }
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set { }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { }
    }
    /// <summary>
    /// Wrapper whose text content is read and written as an xs:decimal, so fractional text is
    /// accepted and not rejected as it would be for an int.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = false, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODItemsYTD_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string JHANull
        {
            set { }
        }
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string Rstr
        {
            set { }
        }
        /// <summary>
        /// Because decimal is a value type, the element text always has a value, and an unset Value
        /// serializes as 0.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            set { }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { }
    }
}
