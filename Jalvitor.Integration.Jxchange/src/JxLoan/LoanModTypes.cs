/*
 * Defines data classes for a loan escrow message, read and written with System.Xml.Serialization
 * in the schema namespace named by each XmlType attribute. Ten of the eleven classes each map one
 * element: Value holds its text content as a decimal, string or date, and JHANull and Rstr hold
 * two string attributes of that element. EscrwAnlysInfoRec_CType gathers element types into one
 * record. Its child elements are written in a fixed Order: an array of analysis entries, nullable
 * settings, two version blocks and an Any catch-all for unrecognised elements. Every class has a
 * PropertyChanged event and a protected RaisePropertyChanged helper, and no class holds static
 * state or shares state with another.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan {
    /// <summary>
    /// Maps one escrow amount element. The decimal in its text becomes Value, and the element's two
    /// attributes become JHANull and Rstr. The Serializable attribute also marks instances for
    /// runtime serialization, apart from the XML mapping.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwNewShtPmtAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A null JHANull is left off the element when writing, and an element read without this
        /// attribute leaves the property null. The serializer treats the value as an opaque string
        /// and does not convert or check it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        /// <summary>
        /// Rstr follows the same rules as JHANull: it is written only when non-null and read
        /// verbatim. Nothing in this class gives its content a meaning or checks it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        /// <summary>
        /// Written as the element's text in invariant culture, so 1234.50 appears as 1234.50 with a
        /// period and no grouping on any machine locale. Because decimal is a value type, an unset
        /// Value is written as 0 rather than left out. An element with empty text fails to read as
        /// a decimal.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            set;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local before the null check means a handler removed on
            // another thread between the check and the call cannot turn the invocation into a null
            // dereference.
            var changed = PropertyChanged;
            // With no subscribers the method returns early and allocates no event args.
            if (changed == null)
                return;

            // Passes this instance as sender. A handler that throws passes the exception to the
            // caller of RaisePropertyChanged, and handlers later in the invocation list do not
            // run.
            changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// Has the same shape as EscrwNewShtPmtAmt_Type, decimal text plus the two string attributes.
    /// The notes there on invariant culture, the 0 default and empty text apply here as well.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwAccrInt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            set;
        }

        /// <summary>
        /// Each class has its own copy of this helper, so a change to one copy does not reach the
        /// others.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            var changed = PropertyChanged;
            if (changed == null)
                return;

            changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// Unlike the decimal variants, Value here is a string, so the element's text is passed through
    /// as it is. Codes are not validated, trimmed or mapped to an enum by this class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwPayoffExclBalType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        /// <summary>
        /// A null Value writes the element with no text content. Any text read in, including
        /// whitespace or an unexpected code, is stored unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            var changed = PropertyChanged;
            if (changed == null)
                return;

            changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// Has the same layout as EscrwPayoffExclBalType_Type. It is a separate class because XmlType
    /// ties each class to its own schema type name, which the serializer uses to tell the two
    /// elements apart.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwPayoffExclIntType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            var changed = PropertyChanged;
            if (changed == null)
                return;

            changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// Another decimal text element with the attribute pair. Its Value follows the
    /// invariant-culture, 0-default rules described on EscrwNewShtPmtAmt_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwYTDIntPaid_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            set;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            var changed = PropertyChanged;
            if (changed == null)
                return;

            changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// A date element. Value is a DateTime, but only its date part is carried in the XML.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwPmtEffDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        /// <summary>
        /// DataType date makes the serializer write Value as yyyy-MM-dd, so a time of day such as
        /// 14:30 is dropped on write and a value read back has midnight as its time. An unset Value
        /// is written as 0001-01-01 rather than left out.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get;
            set;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            var changed = PropertyChanged;
            if (changed == null)
                return;

            changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// Matches EscrwPmtEffDt_Type exactly, including the date-only transfer and the 0001-01-01
    /// default for an unset Value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwShtPmtEffDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get;
            set;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            var changed = PropertyChanged;
            if (changed == null)
                return;

            changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// A string code element like the payoff-exclusion types, so its text goes through with no
    /// validation against a list of codes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwCouponReOrder_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            var changed = PropertyChanged;
            if (changed == null)
                return;

            changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwPaidYTD_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            set;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            var changed = PropertyChanged;
            if (changed == null)
                return;

            changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// Shares its layout with EscrwPaidYTD_Type. Nothing here links the two amounts, so any
    /// relation between them depends on the code that fills them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwPaidPYTD_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            set;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            var changed = PropertyChanged;
            if (changed == null)
                return;

            changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// Order values 0 through 18 fix the sequence in which child elements are written. The
    /// serializer requires every serialized member to carry an Order once any does, so a new
    /// property needs one too, placed before Any to keep the catch-all last.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwAnlysInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private EscrwAnlysInfo_CType[] escrwAnlysArrayField;
        
        private EscrwARMNotCode_Type escrwARMNotCodeField;
        
        private EscrwChgPmtAmt_Type escrwChgPmtAmtField;
        
        private EscrwDefcGEPmtCode_Type escrwDefcGEPmtCodeField;
        
        private EscrwDefcLTPmtCode_Type escrwDefcLTPmtCodeField;
        
        private EscrwBegStmtTerm_Type escrwBegStmtTermField;
        
        private EscrwBegStmtTermUnit_Type escrwBegStmtTermUnitField;
        
        private EscrwPrtChkAmt_Type escrwPrtChkAmtField;
        
        private EscrwPrtChkPct_Type escrwPrtChkPctField;
        
        private EscrwRoundMthd_Type escrwRoundMthdField;
        
        private EscrwShtGEPmtCode_Type escrwShtGEPmtCodeField;
        
        private EscrwShtLTPmtCode_Type escrwShtLTPmtCodeField;
        
        private EscrwNonAccrCode_Type escrwNonAccrCodeField;
        
        private EscrwAnlysCusCode_Type escrwAnlysCusCodeField;
        
        private EscrwNxtAnlysDt_Type escrwNxtAnlysDtField;
        
        private Ver_1_CType ver_1Field;
        
        private EscrwCushMos_Type escrwCushMosField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Serialized as a wrapper element named EscrwAnlysArray, with one EscrwAnlysInfo child for
        /// each entry. A null array leaves the wrapper out, while an empty array writes an empty
        /// wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EscrwAnlysInfo", IsNullable=false)]
        public EscrwAnlysInfo_CType[] EscrwAnlysArray {
            get;
            set;
        }
        
        /// <summary>
        /// IsNullable=true means a null property is written as an element marked xsi:nil="true"
        /// rather than left out, so clearing it still sends the element. The same holds for every
        /// property from Order 1 to 16 except Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public EscrwARMNotCode_Type EscrwARMNotCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public EscrwChgPmtAmt_Type EscrwChgPmtAmt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public EscrwDefcGEPmtCode_Type EscrwDefcGEPmtCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public EscrwDefcLTPmtCode_Type EscrwDefcLTPmtCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public EscrwBegStmtTerm_Type EscrwBegStmtTerm {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public EscrwBegStmtTermUnit_Type EscrwBegStmtTermUnit {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public EscrwPrtChkAmt_Type EscrwPrtChkAmt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public EscrwPrtChkPct_Type EscrwPrtChkPct {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public EscrwRoundMthd_Type EscrwRoundMthd {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public EscrwShtGEPmtCode_Type EscrwShtGEPmtCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public EscrwShtLTPmtCode_Type EscrwShtLTPmtCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public EscrwNonAccrCode_Type EscrwNonAccrCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public EscrwAnlysCusCode_Type EscrwAnlysCusCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public EscrwNxtAnlysDt_Type EscrwNxtAnlysDt {
            get;
            set;
        }
        
        /// <summary>
        /// Without IsNullable, a null Ver_1 is simply left out of the output, unlike the nil-marked
        /// elements around it. Order 15 places its content between EscrwNxtAnlysDt and
        /// EscrwCushMos.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public EscrwCushMos_Type EscrwCushMos {
            get;
            set;
        }
        
        /// <summary>
        /// Ver_2 follows the same leave-out-when-null rule as Ver_1. Order 17 places it after
        /// EscrwCushMos and directly before the Any catch-all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public Ver_2_CType Ver_2 {
            get;
            set;
        }
        
        /// <summary>
        /// On read, child elements in the record's schema namespace that match no property are
        /// gathered here as raw XmlElement nodes, and on write they come last. Unknown content in
        /// that namespace therefore survives a read-and-write round trip, but elements in other
        /// namespaces are not captured.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=18)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // The helper here raises events only for this record. Listeners attached to child
            // objects such as EscrwChgPmtAmt are not notified through it.
            var changed = PropertyChanged;
            if (changed == null)
                return;

            changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
