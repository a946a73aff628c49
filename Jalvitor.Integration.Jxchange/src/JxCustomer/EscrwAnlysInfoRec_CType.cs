#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;

    /// <summary>
    /// The class is sealed and marked Serializable so it can also go through runtime serialization.
    /// It relies on the implicit public parameterless constructor that XmlSerializer needs, and
    /// XmlType binds the type to the given XML namespace.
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

        /// <summary>
        /// XmlArray and XmlArrayItem together write a wrapper element named EscrwAnlysArray, and
        /// each entry inside it is named EscrwAnlysInfo. For example, a two-entry array becomes one
        /// EscrwAnlysArray element with two EscrwAnlysInfo children. A null array is left out
        /// entirely, while an empty array writes an empty wrapper. The setter stores the array
        /// reference itself, so later changes to its elements alter this record without raising
        /// PropertyChanged.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EscrwAnlysInfo")]
        public EscrwAnlysInfo_CType[] EscrwAnlysArray {
            get => this.escrwAnlysArrayField;
            set {
                this.escrwAnlysArrayField = value;
                this.RaisePropertyChanged("EscrwAnlysArray");
            }
        }
        
        /// <summary>
        /// Because IsNullable is true, a null value is still written as an empty element marked
        /// xsi:nil="true" rather than being omitted. This holds for every property below that
        /// carries IsNullable=true. Order 1 places this element directly after the array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public EscrwARMNotCode_Type EscrwARMNotCode {
            get => this.escrwARMNotCodeField;
            set {
                this.escrwARMNotCodeField = value;
                this.RaisePropertyChanged("EscrwARMNotCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public EscrwChgPmtAmt_Type EscrwChgPmtAmt {
            get => this.escrwChgPmtAmtField;
            set {
                this.escrwChgPmtAmtField = value;
                this.RaisePropertyChanged("EscrwChgPmtAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public EscrwDefcGEPmtCode_Type EscrwDefcGEPmtCode {
            get => this.escrwDefcGEPmtCodeField;
            set {
                this.escrwDefcGEPmtCodeField = value;
                this.RaisePropertyChanged("EscrwDefcGEPmtCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public EscrwDefcLTPmtCode_Type EscrwDefcLTPmtCode {
            get => this.escrwDefcLTPmtCodeField;
            set {
                this.escrwDefcLTPmtCodeField = value;
                this.RaisePropertyChanged("EscrwDefcLTPmtCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public EscrwBegStmtTerm_Type EscrwBegStmtTerm {
            get => this.escrwBegStmtTermField;
            set {
                this.escrwBegStmtTermField = value;
                this.RaisePropertyChanged("EscrwBegStmtTerm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public EscrwBegStmtTermUnit_Type EscrwBegStmtTermUnit {
            get => this.escrwBegStmtTermUnitField;
            set {
                this.escrwBegStmtTermUnitField = value;
                this.RaisePropertyChanged("EscrwBegStmtTermUnit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public EscrwPrtChkAmt_Type EscrwPrtChkAmt {
            get => this.escrwPrtChkAmtField;
            set {
                this.escrwPrtChkAmtField = value;
                this.RaisePropertyChanged("EscrwPrtChkAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public EscrwPrtChkPct_Type EscrwPrtChkPct {
            get => this.escrwPrtChkPctField;
            set {
                this.escrwPrtChkPctField = value;
                this.RaisePropertyChanged("EscrwPrtChkPct");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public EscrwRoundMthd_Type EscrwRoundMthd {
            get => this.escrwRoundMthdField;
            set {
                this.escrwRoundMthdField = value;
                this.RaisePropertyChanged("EscrwRoundMthd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public EscrwShtGEPmtCode_Type EscrwShtGEPmtCode {
            get => this.escrwShtGEPmtCodeField;
            set {
                this.escrwShtGEPmtCodeField = value;
                this.RaisePropertyChanged("EscrwShtGEPmtCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public EscrwShtLTPmtCode_Type EscrwShtLTPmtCode {
            get => this.escrwShtLTPmtCodeField;
            set {
                this.escrwShtLTPmtCodeField = value;
                this.RaisePropertyChanged("EscrwShtLTPmtCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public EscrwNonAccrCode_Type EscrwNonAccrCode {
            get => this.escrwNonAccrCodeField;
            set {
                this.escrwNonAccrCodeField = value;
                this.RaisePropertyChanged("EscrwNonAccrCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public EscrwAnlysCusCode_Type EscrwAnlysCusCode {
            get => this.escrwAnlysCusCodeField;
            set {
                this.escrwAnlysCusCodeField = value;
                this.RaisePropertyChanged("EscrwAnlysCusCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public EscrwNxtAnlysDt_Type EscrwNxtAnlysDt {
            get => this.escrwNxtAnlysDtField;
            set {
                this.escrwNxtAnlysDtField = value;
                this.RaisePropertyChanged("EscrwNxtAnlysDt");
            }
        }
        
        /// <summary>
        /// Unlike its nullable neighbours, Ver_1 has no IsNullable, so no element at all is written
        /// when it is null. Order 15 places it between EscrwNxtAnlysDt and EscrwCushMos.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_1_CType Ver_1 {
            get => this.ver_1Field;
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public EscrwCushMos_Type EscrwCushMos {
            get => this.escrwCushMosField;
            set {
                this.escrwCushMosField = value;
                this.RaisePropertyChanged("EscrwCushMos");
            }
        }
        
        /// <summary>
        /// Like Ver_1, this is omitted when null. It is written after EscrwCushMos and before any
        /// extra elements held in Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public Ver_2_CType Ver_2 {
            get => this.ver_2Field;
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        /// <summary>
        /// On reading, XmlSerializer puts any child element from this namespace that matches no
        /// named property into this array. On writing, it emits those elements after all the named
        /// ones, so unrecognised content survives a read-then-write round trip. A null array writes
        /// nothing.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=18)]
        public System.Xml.XmlElement[] Any {
            get => this.anyField;
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Every setter in this class raises this event, even when the new value equals the old
        /// one, because no comparison is made first.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Builds a new PropertyChangedEventArgs on each call and passes this instance as the
        /// sender, with the name string exactly as the setter supplied it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied to a local first so that a handler unsubscribing on another
            // thread between the null check and the call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the setter's thread. An exception thrown by a
                // handler therefore escapes the setter after the field has already been updated.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
