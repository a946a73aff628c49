/*
 * Maps one nested XML element group to .NET objects for XmlSerializer. A top-level container holds
 * 27 typed child elements plus a catch-all for unmatched ones, a second container of the same
 * pattern sits inside it, and small leaf wrappers each carry a text value and two string
 * attributes. Data flows from XML text into leaf Value properties and attributes, which hang off
 * container properties in a fixed element order. Every property setter stores its value and then
 * raises PropertyChanged on its own instance only, so a change inside a leaf is not reported by
 * the container that holds it.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// Top-level container with 28 members serialized as child elements at explicit Order 0 through
    /// 27, so XmlSerializer writes them in that sequence. Once one member has an Order,
    /// XmlSerializer requires Order on every element member of the class. Any property added here
    /// needs its own Order value, and inserting one in the middle means renumbering the members
    /// after it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable]
    public sealed class DepRateIntInfo_CType : INotifyPropertyChanged
    {

        /// <summary>
        /// Each private field backs exactly one public property. All start null, so a freshly
        /// constructed instance serializes with nil elements for the IsNullable members and with
        /// nothing at all for the rest.
        /// </summary>
        private YTDInt_Type yTDIntField;

        private IntRate_Type intRateField;

        private AltAccrInt_Type altAccrIntField;

        private AmtLastIntPd_Type amtLastIntPdField;

        private PrevYTDIntPaid_Type prevYTDIntPaidField;

        private VarIntRateInfo_CType varIntRateInfoField;

        private IntDisp_Type intDispField;

        private IntDispAcctId_Type intDispAcctIdField;

        private IntDispAcctType_Type intDispAcctTypeField;

        private IntBasis_Type intBasisField;

        private AccrMeth_Type accrMethField;

        private PrtIntChkCode_Type prtIntChkCodeField;

        private PayIntEOMCode_Type payIntEOMCodeField;

        private Ver_1_CType ver_1Field;

        private LastPayDt_Type lastPayDtField;

        private Ver_2_CType ver_2Field;

        private TeaserRate_Type teaserRateField;

        private TeaserRateEffDt_Type teaserRateEffDtField;

        private TeaserRateExpDt_Type teaserRateExpDtField;

        private Ver_3_CType ver_3Field;

        private TeaserRateCode_Type teaserRateCodeField;

        private RateVarCode_Type teaserRateVarCodeField;

        private RateVar_Type teaserRateVarField;

        private Ver_4_CType ver_4Field;

        private MTDAccrInt_Type mTDAccrIntField;

        private MTDAccrDays_Type mTDAccrDaysField;

        private Ver_5_CType ver_5Field;

        /// <summary>
        /// Raw XmlElement nodes are kept here as they are, so their content is neither typed nor
        /// converted by this class.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable = true makes XmlSerializer write a null YTDInt as an empty element marked
        /// xsi:nil rather than leave it out, and read such a nil element back as null. A null
        /// property and a wrapper whose Value is 0 therefore give two different XML results.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, IsNullable = true)]
        public YTDInt_Type YTDInt
        {
            get
            {
                return this.yTDIntField;
            }
            // The value is stored first, and the notification is raised after it, so listeners
            // are told only once the field already holds the new value.
            set
            {
                this.yTDIntField = value;
                // The string passed here must match the property name exactly, because listeners
                // such as data bindings compare it with their property names. Renaming the
                // property without updating this literal leaves them watching a name that is never
                // raised.
                RaisePropertyChanged("YTDInt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1, IsNullable = true)]
        public IntRate_Type IntRate
        {
            get
            {
                return this.intRateField;
            }
            set
            {
                this.intRateField = value;
                RaisePropertyChanged("IntRate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2, IsNullable = true)]
        public AltAccrInt_Type AltAccrInt
        {
            get
            {
                return this.altAccrIntField;
            }
            set
            {
                this.altAccrIntField = value;
                RaisePropertyChanged("AltAccrInt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3, IsNullable = true)]
        public AmtLastIntPd_Type AmtLastIntPd
        {
            get
            {
                return this.amtLastIntPdField;
            }
            set
            {
                this.amtLastIntPdField = value;
                RaisePropertyChanged("AmtLastIntPd");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4, IsNullable = true)]
        public PrevYTDIntPaid_Type PrevYTDIntPaid
        {
            get
            {
                return this.prevYTDIntPaidField;
            }
            set
            {
                this.prevYTDIntPaidField = value;
                RaisePropertyChanged("PrevYTDIntPaid");
            }
        }

        /// <summary>
        /// No IsNullable here, unlike the five members before it: a null VarIntRateInfo is left out
        /// of the output entirely instead of being written as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public VarIntRateInfo_CType VarIntRateInfo
        {
            get
            {
                return this.varIntRateInfoField;
            }
            set
            {
                // Replacing the whole nested object raises VarIntRateInfo on this instance.
                // Changing a property inside the existing nested object raises only that object's
                // own event, so listeners here must also subscribe to the child to see inner
                // edits.
                this.varIntRateInfoField = value;
                RaisePropertyChanged("VarIntRateInfo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6, IsNullable = true)]
        public IntDisp_Type IntDisp
        {
            get
            {
                return this.intDispField;
            }
            set
            {
                this.intDispField = value;
                RaisePropertyChanged("IntDisp");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7, IsNullable = true)]
        public IntDispAcctId_Type IntDispAcctId
        {
            get
            {
                return this.intDispAcctIdField;
            }
            set
            {
                this.intDispAcctIdField = value;
                RaisePropertyChanged("IntDispAcctId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8, IsNullable = true)]
        public IntDispAcctType_Type IntDispAcctType
        {
            get
            {
                return this.intDispAcctTypeField;
            }
            set
            {
                this.intDispAcctTypeField = value;
                RaisePropertyChanged("IntDispAcctType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9, IsNullable = true)]
        public IntBasis_Type IntBasis
        {
            get
            {
                return this.intBasisField;
            }
            set
            {
                this.intBasisField = value;
                RaisePropertyChanged("IntBasis");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10, IsNullable = true)]
        public AccrMeth_Type AccrMeth
        {
            get
            {
                return this.accrMethField;
            }
            set
            {
                this.accrMethField = value;
                RaisePropertyChanged("AccrMeth");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11, IsNullable = true)]
        public PrtIntChkCode_Type PrtIntChkCode
        {
            get
            {
                return this.prtIntChkCodeField;
            }
            set
            {
                this.prtIntChkCodeField = value;
                RaisePropertyChanged("PrtIntChkCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12, IsNullable = true)]
        public PayIntEOMCode_Type PayIntEOMCode
        {
            get
            {
                return this.payIntEOMCodeField;
            }
            set
            {
                this.payIntEOMCodeField = value;
                RaisePropertyChanged("PayIntEOMCode");
            }
        }

        /// <summary>
        /// Ver_1 through Ver_5 sit between groups of ordinary members at Orders 13, 15, 19, 23 and
        /// 26. None of them has IsNullable, so each is omitted from the output while null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            set
            {
                this.ver_1Field = value;
                RaisePropertyChanged("Ver_1");
            }
        }

        /// <summary>
        /// LastPayDt goes back to IsNullable = true, so nil-versus-omitted behaviour changes from
        /// member to member. Check each member's own attribute, not its neighbours, before assuming
        /// how a null is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 14, IsNullable = true)]
        public LastPayDt_Type LastPayDt
        {
            get
            {
                return this.lastPayDtField;
            }
            set
            {
                this.lastPayDtField = value;
                RaisePropertyChanged("LastPayDt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public Ver_2_CType Ver_2
        {
            get
            {
                return this.ver_2Field;
            }
            set
            {
                this.ver_2Field = value;
                RaisePropertyChanged("Ver_2");
            }
        }

        /// <summary>
        /// TeaserRate, TeaserRateEffDt and TeaserRateExpDt (Orders 16 to 18) are written as nil
        /// when null, while the teaser members from Order 20 on are omitted when null. The same
        /// null therefore reaches the XML in two different forms across this group.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 16, IsNullable = true)]
        public TeaserRate_Type TeaserRate
        {
            get
            {
                return this.teaserRateField;
            }
            set
            {
                this.teaserRateField = value;
                RaisePropertyChanged("TeaserRate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 17, IsNullable = true)]
        public TeaserRateEffDt_Type TeaserRateEffDt
        {
            get
            {
                return this.teaserRateEffDtField;
            }
            set
            {
                this.teaserRateEffDtField = value;
                RaisePropertyChanged("TeaserRateEffDt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 18, IsNullable = true)]
        public TeaserRateExpDt_Type TeaserRateExpDt
        {
            get
            {
                return this.teaserRateExpDtField;
            }
            set
            {
                this.teaserRateExpDtField = value;
                RaisePropertyChanged("TeaserRateExpDt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public Ver_3_CType Ver_3
        {
            get
            {
                return this.ver_3Field;
            }
            set
            {
                this.ver_3Field = value;
                RaisePropertyChanged("Ver_3");
            }
        }

        /// <summary>
        /// From here to the end of the class no member has IsNullable, so Orders 19 through 27 all
        /// drop out of the output when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
        public TeaserRateCode_Type TeaserRateCode
        {
            get
            {
                return this.teaserRateCodeField;
            }
            set
            {
                this.teaserRateCodeField = value;
                RaisePropertyChanged("TeaserRateCode");
            }
        }

        /// <summary>
        /// This member reuses RateVarCode_Type, the same class that
        /// VarIntRateInfo_CType.RateVarCode uses. The explicit element name keeps the XML tag as
        /// TeaserRateVarCode, and any change to the shared class alters both elements at once.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TeaserRateVarCode", Order = 21)]
        public RateVarCode_Type TeaserRateVarCode
        {
            get
            {
                return this.teaserRateVarCodeField;
            }
            set
            {
                this.teaserRateVarCodeField = value;
                RaisePropertyChanged("TeaserRateVarCode");
            }
        }

        /// <summary>
        /// This member likewise shares RateVar_Type with VarIntRateInfo_CType.RateVar, so both
        /// elements carry a decimal text value with the same two attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TeaserRateVar", Order = 22)]
        public RateVar_Type TeaserRateVar
        {
            get
            {
                return this.teaserRateVarField;
            }
            set
            {
                this.teaserRateVarField = value;
                RaisePropertyChanged("TeaserRateVar");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
        public Ver_4_CType Ver_4
        {
            get
            {
                return this.ver_4Field;
            }
            set
            {
                this.ver_4Field = value;
                RaisePropertyChanged("Ver_4");
            }
        }

        /// <summary>
        /// MTDAccrInt and MTDAccrDays are ordinary non-nullable elements: when null they produce no
        /// element, and an element missing from the input leaves them null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
        public MTDAccrInt_Type MTDAccrInt
        {
            get
            {
                return this.mTDAccrIntField;
            }
            set
            {
                this.mTDAccrIntField = value;
                RaisePropertyChanged("MTDAccrInt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 25)]
        public MTDAccrDays_Type MTDAccrDays
        {
            get
            {
                return this.mTDAccrDaysField;
            }
            set
            {
                this.mTDAccrDaysField = value;
                RaisePropertyChanged("MTDAccrDays");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 26)]
        public Ver_5_CType Ver_5
        {
            get
            {
                return this.ver_5Field;
            }
            set
            {
                this.ver_5Field = value;
                RaisePropertyChanged("Ver_5");
            }
        }

        /// <summary>
        /// With a Namespace set, XmlAnyElement captures on reading the child elements in that
        /// namespace that match no named member. Because it has the highest Order, it writes them
        /// back after all named members. Elements from other namespaces are not collected here, so
        /// a round trip through this class drops them.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order = 27, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                // Only a new array reference raises the event. Writing into a slot of the existing
                // array changes the data without any notification.
                this.anyField = value;
                RaisePropertyChanged("Any");
            }
        }
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The name of the changed property.</param>
        protected void RaisePropertyChanged(string propertyName)
        {
            // The delegate is copied to a local before the null test, so a handler removed on
            // another thread between the test and the call cannot leave a null delegate to invoke.
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                // Handlers run synchronously on the setter's thread. An exception thrown by a
                // handler propagates out of the property setter, with the new value already
                // stored. A new PropertyChangedEventArgs is allocated on every raise, even when
                // the same value is assigned again, because no setter compares the old and new
                // values.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Leaf wrapper: the decimal Value is the element's text content, and JHANull and Rstr come
    /// along as optional attributes on the same element. Because Value is a non-nullable decimal,
    /// an absent value can only be shown by a null wrapper reference in the parent, not by Value
    /// itself.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class YTDInt_Type : System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// The two attribute fields are plain strings with no format checks. A null string is left
        /// off the element when written, and an attribute missing from the input leaves its field
        /// null.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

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
                RaisePropertyChanged("JHANull");
            }
        }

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
                RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// XmlText puts the decimal directly inside the element, converted with invariant culture,
        /// so the decimal separator is always a period. For example, element text 1234.50 reads as
        /// 1234.50m, and because decimal keeps its scale it is written back as 1234.50, not 1234.5.
        /// Text that is not a valid number makes deserialization throw rather than store 0.
        /// </summary>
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
                RaisePropertyChanged("Value");
            }
        }
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The name of the changed property.</param>
        protected void RaisePropertyChanged(string propertyName)
        {
            // This raise notifies subscribers of the wrapper only. The containing
            // DepRateIntInfo_CType gets no event when Value, JHANull or Rstr changes here.
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }


    /// <summary>
    /// Same shape as YTDInt_Type, but as its own class, so IntRate gets its own XML type name in
    /// the namespace. For example, text 4.250 stays 4.250m and is written back with three decimal
    /// places.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class IntRate_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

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
                RaisePropertyChanged("JHANull");
            }
        }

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
                RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// Setting Value to 0m still writes an element with text 0 while the wrapper is present.
        /// Only a null wrapper in the parent yields a nil IntRate element.
        /// </summary>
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
                RaisePropertyChanged("Value");
            }
        }
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The name of the changed property.</param>
        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }


    /// <summary>
    /// Decimal leaf with the same layout as YTDInt_Type. Because it is a separate class, edits to
    /// one leaf class never carry over to the others, so shared behaviour must be changed in each
    /// one.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class AltAccrInt_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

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
                RaisePropertyChanged("JHANull");
            }
        }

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
                RaisePropertyChanged("Rstr");
            }
        }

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
                RaisePropertyChanged("Value");
            }
        }
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The name of the changed property.</param>
        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }


    /// <summary>
    /// Another decimal leaf of the same layout. Negative amounts pass through unchanged: text
    /// -15.75 reads as -15.75m and writes back as -15.75, because nothing here limits sign or range
    /// beyond what decimal itself can hold.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class AmtLastIntPd_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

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
                RaisePropertyChanged("JHANull");
            }
        }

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
                RaisePropertyChanged("Rstr");
            }
        }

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
                RaisePropertyChanged("Value");
            }
        }
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The name of the changed property.</param>
        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }


    /// <summary>
    /// Decimal leaf for the PrevYTDIntPaid element. Text outside decimal's range makes
    /// deserialization throw before this setter is reached, so this class only ever stores values
    /// the serializer has already converted.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class PrevYTDIntPaid_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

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
                RaisePropertyChanged("JHANull");
            }
        }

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
                RaisePropertyChanged("Rstr");
            }
        }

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
                RaisePropertyChanged("Value");
            }
        }
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The name of the changed property.</param>
        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }


    /// <summary>
    /// Nested container with 10 members at Order 0 through 9, built on the same pattern as
    /// DepRateIntInfo_CType: typed child elements, a Ver_1 member and a trailing Any catch-all.
    /// DepRateIntInfo_CType holds it in VarIntRateInfo and shares RateVarCode_Type and RateVar_Type
    /// with it for its teaser members.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class VarIntRateInfo_CType : System.ComponentModel.INotifyPropertyChanged
    {

        private PrimeRateIdx_Type primeRateIdxField;

        private RateVarCode_Type rateVarCodeField;

        private RateVar_Type rateVarField;

        private RateFlr_Type rateFlrField;

        private RateCeil_Type rateCeilField;

        private RateRevDt_Type rateRevDtField;

        private RateRevTerm_Type rateRevTermField;

        private RateRevTermUnits_Type rateRevTermUnitsField;

        /// <summary>
        /// Same Ver_1_CType type as the container's Ver_1 member, but a separate reference, so
        /// setting one does not affect the other.
        /// </summary>
        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Only RateRevDt, at Order 5, has IsNullable in this class. Every other null member here,
        /// PrimeRateIdx included, is omitted from the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public PrimeRateIdx_Type PrimeRateIdx
        {
            get
            {
                return this.primeRateIdxField;
            }
            set
            {
                this.primeRateIdxField = value;
                RaisePropertyChanged("PrimeRateIdx");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public RateVarCode_Type RateVarCode
        {
            get
            {
                return this.rateVarCodeField;
            }
            set
            {
                this.rateVarCodeField = value;
                RaisePropertyChanged("RateVarCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public RateVar_Type RateVar
        {
            get
            {
                return this.rateVarField;
            }
            set
            {
                this.rateVarField = value;
                RaisePropertyChanged("RateVar");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public RateFlr_Type RateFlr
        {
            get
            {
                return this.rateFlrField;
            }
            set
            {
                this.rateFlrField = value;
                RaisePropertyChanged("RateFlr");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public RateCeil_Type RateCeil
        {
            get
            {
                return this.rateCeilField;
            }
            set
            {
                this.rateCeilField = value;
                RaisePropertyChanged("RateCeil");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5, IsNullable = true)]
        public RateRevDt_Type RateRevDt
        {
            get
            {
                return this.rateRevDtField;
            }
            set
            {
                this.rateRevDtField = value;
                RaisePropertyChanged("RateRevDt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public RateRevTerm_Type RateRevTerm
        {
            get
            {
                return this.rateRevTermField;
            }
            set
            {
                this.rateRevTermField = value;
                RaisePropertyChanged("RateRevTerm");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public RateRevTermUnits_Type RateRevTermUnits
        {
            get
            {
                return this.rateRevTermUnitsField;
            }
            set
            {
                this.rateRevTermUnitsField = value;
                RaisePropertyChanged("RateRevTermUnits");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            set
            {
                this.ver_1Field = value;
                RaisePropertyChanged("Ver_1");
            }
        }

        /// <summary>
        /// Works like the container's catch-all. Unmatched child elements of this element in the
        /// given namespace are kept here and written after Ver_1, the member at Order 8.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order = 9, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
                RaisePropertyChanged("Any");
            }
        }
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The name of the changed property.</param>
        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Leaf wrapper laid out like the decimal ones, but its text Value is an int.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class PrimeRateIdx_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private int valueField;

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
                RaisePropertyChanged("JHANull");
            }
        }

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
                RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// Parsed as an invariant-culture integer: text 007 reads as 7 and is written back as 7, so
        /// leading zeros do not survive a round trip. Text with a fraction, such as 3.5, or text
        /// beyond the int range makes deserialization throw.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                RaisePropertyChanged("Value");
            }
        }
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The name of the changed property.</param>
        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }



    /// <summary>
    /// String leaf used in two places: as VarIntRateInfo_CType.RateVarCode and as
    /// DepRateIntInfo_CType.TeaserRateVarCode. Unlike the numeric leaves, its Value can itself be
    /// null, and reading its text involves no conversion that could fail.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class RateVarCode_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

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
                RaisePropertyChanged("JHANull");
            }
        }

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
                RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// The element text is stored as a string with no parsing, so any content is accepted. A
        /// null Value writes the element with no text.
        /// </summary>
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
                RaisePropertyChanged("Value");
            }
        }
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The name of the changed property.</param>
        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }




    /// <summary>
    /// Decimal leaf reached from both VarIntRateInfo_CType.RateVar and
    /// DepRateIntInfo_CType.TeaserRateVar. If one instance is assigned to both, a change to its
    /// Value shows in both places and raises a single event, on the shared leaf.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class RateVar_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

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
                RaisePropertyChanged("JHANull");
            }
        }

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
                RaisePropertyChanged("Rstr");
            }
        }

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
                RaisePropertyChanged("Value");
            }
        }
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The name of the changed property.</param>
        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }


    /// <summary>
    /// Decimal leaf for the RateFlr element. Nothing here relates its Value to any other member's
    /// value; each leaf stores what it is given on its own.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class RateFlr_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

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
                RaisePropertyChanged("JHANull");
            }
        }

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
                RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// Value defaults to 0m on a new instance, so a wrapper created without setting Value
        /// writes text 0.
        /// </summary>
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
                RaisePropertyChanged("Value");
            }
        }
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The name of the changed property.</param>
        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
