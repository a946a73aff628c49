/*
 * Describes one entry of the EscrwPmtBalArray list in EscrwPmtBalInfoRec_CType, built from
 * single-value wrappers such as EscrwPmtBalDesc_Type, EscrwPmtAmt_Type, EscrwRateIdx_Type,
 * EscrwRate_Type, EscrwCurBal_Type, EscrwPrevYRBal_Type and EscrwNewPmtAmt_Type. XmlSerializer
 * writes the members in their Order sequence from 0 to 13: nullable wrappers first, then Ver_1,
 * EscrwPayoffExclBalType, EscrwPayoffExclIntType, Ver_2 and finally any unmatched elements. Each
 * wrapper raises its own PropertyChanged event, so a listener on this entry hears only when a
 * wrapper is replaced, not when a wrapper's Value is edited.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwPmtBalInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private EscrwPmtBalDesc_Type escrwPmtBalDescField;
        
        private EscrwPmtAmt_Type escrwPmtAmtField;
        
        private EscrwRateIdx_Type escrwRateIdxField;
        
        private EscrwRate_Type escrwRateField;
        
        private EscrwCurBal_Type escrwCurBalField;
        
        private EscrwPrevYRBal_Type escrwPrevYRBalField;
        
        private EscrwNewPmtAmt_Type escrwNewPmtAmtField;
        
        private EscrwNewShtPmtAmt_Type escrwNewShtPmtAmtField;
        
        private EscrwAccrInt_Type escrwAccrIntField;
        
        private Ver_1_CType ver_1Field;
        
        private EscrwPayoffExclBalType_Type escrwPayoffExclBalTypeField;
        
        private EscrwPayoffExclIntType_Type escrwPayoffExclIntTypeField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// Holds extra elements so they survive a read-and-write round trip; the serializer fills
        /// it only with elements from the declared namespace.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Orders 0 to 8 all set IsNullable=true, so a null wrapper is written as an empty element
        /// with xsi:nil rather than dropped, and a nil element read back leaves the property null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public EscrwPmtBalDesc_Type EscrwPmtBalDesc {
            get {
                return this.escrwPmtBalDescField;
            }
            set {
                // Store-then-notify order means a handler reading EscrwPmtBalDesc already sees the
                // new wrapper.
                this.escrwPmtBalDescField = value;
                this.RaisePropertyChanged("EscrwPmtBalDesc");
            }
        }
        
        /// <summary>
        /// Replacing the wrapper raises PropertyChanged here, but setting EscrwPmtAmt.Value on the
        /// existing wrapper raises it only on that wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public EscrwPmtAmt_Type EscrwPmtAmt {
            get {
                return this.escrwPmtAmtField;
            }
            set {
                this.escrwPmtAmtField = value;
                this.RaisePropertyChanged("EscrwPmtAmt");
            }
        }
        
        /// <summary>
        /// The wrapper's Value is an int, so a fractional number in the element text fails
        /// deserialization, unlike the decimal-valued neighbours.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public EscrwRateIdx_Type EscrwRateIdx {
            get {
                return this.escrwRateIdxField;
            }
            set {
                this.escrwRateIdxField = value;
                this.RaisePropertyChanged("EscrwRateIdx");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public EscrwRate_Type EscrwRate {
            get {
                return this.escrwRateField;
            }
            set {
                this.escrwRateField = value;
                this.RaisePropertyChanged("EscrwRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public EscrwCurBal_Type EscrwCurBal {
            get {
                return this.escrwCurBalField;
            }
            set {
                this.escrwCurBalField = value;
                this.RaisePropertyChanged("EscrwCurBal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public EscrwPrevYRBal_Type EscrwPrevYRBal {
            get {
                return this.escrwPrevYRBalField;
            }
            set {
                this.escrwPrevYRBalField = value;
                this.RaisePropertyChanged("EscrwPrevYRBal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public EscrwNewPmtAmt_Type EscrwNewPmtAmt {
            get {
                return this.escrwNewPmtAmtField;
            }
            set {
                this.escrwNewPmtAmtField = value;
                this.RaisePropertyChanged("EscrwNewPmtAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public EscrwNewShtPmtAmt_Type EscrwNewShtPmtAmt {
            get {
                return this.escrwNewShtPmtAmtField;
            }
            set {
                this.escrwNewShtPmtAmtField = value;
                this.RaisePropertyChanged("EscrwNewShtPmtAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public EscrwAccrInt_Type EscrwAccrInt {
            get {
                return this.escrwAccrIntField;
            }
            set {
                this.escrwAccrIntField = value;
                this.RaisePropertyChanged("EscrwAccrInt");
            }
        }
        
        /// <summary>
        /// From Ver_1 on, members lack IsNullable, so a null value is simply absent from the
        /// output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// EscrwPayoffExclBalType and EscrwPayoffExclIntType sit between Ver_1 and Ver_2 in Order,
        /// and the serializer writes elements in that numeric sequence, so renumbering moves them
        /// in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public EscrwPayoffExclBalType_Type EscrwPayoffExclBalType {
            get {
                return this.escrwPayoffExclBalTypeField;
            }
            set {
                this.escrwPayoffExclBalTypeField = value;
                this.RaisePropertyChanged("EscrwPayoffExclBalType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public EscrwPayoffExclIntType_Type EscrwPayoffExclIntType {
            get {
                return this.escrwPayoffExclIntTypeField;
            }
            set {
                this.escrwPayoffExclIntTypeField = value;
                this.RaisePropertyChanged("EscrwPayoffExclIntType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        /// <summary>
        /// Takes unmatched child elements in the declared namespace when reading and writes them
        /// last, after Ver_2; a null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        /// <summary>
        /// Subscribers added here are held in one delegate shared by all fourteen properties.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                // Adding the same handler twice makes it run twice per change.
                this.propertyChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                // Removes the last matching registration; an unknown handler is ignored.
                this.propertyChanged -= value;
            }
        }
        
        /// <summary>
        /// The class is sealed, so this protected helper is called only by the setters above, each
        /// passing its own property name as a literal that must be kept in step if the property is
        /// renamed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy guards against the field turning null between the check and the call.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
