/*
 * Groups the escrow analysis payment fields of a jXchange loan record into one complex element. It
 * holds twelve nullable child elements, then Ver_1, then any further elements of the same
 * namespace. XmlSerializer emits children in ascending Order, so Orders 0 to 13 come out in the
 * sequence the properties are declared. The twelve split into Defc and Sht groups, each with a GE
 * and an LT triple of term, term unit and amount. Nothing ties a term to its unit or amount, so
 * each can be set or left null on its own. Every setter stores its field and then raises
 * PropertyChanged with the property name.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwAnlysInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null in any of these twelve wrapper fields is the unset state. When an element is
        /// present, its wrapper's own attributes carry the per-value flags.
        /// </summary>
        private EscrwDefcGEPmtTerm_Type escrwDefcGEPmtTermField;
        
        private EscrwDefcGEPmtTermUnit_Type escrwDefcGEPmtTermUnitField;
        
        private EscrwDefcGEPmtAmt_Type escrwDefcGEPmtAmtField;
        
        private EscrwDefcLTPmtTerm_Type escrwDefcLTPmtTermField;
        
        private EscrwDefcLTPmtTermUnit_Type escrwDefcLTPmtTermUnitField;
        
        private EscrwDefcLTPmtAmt_Type escrwDefcLTPmtAmtField;
        
        private EscrwShtGEPmtTerm_Type escrwShtGEPmtTermField;
        
        private EscrwShtGEPmtTermUnit_Type escrwShtGEPmtTermUnitField;
        
        private EscrwShtGEPmtAmt_Type escrwShtGEPmtAmtField;
        
        private EscrwShtLTPmtTerm_Type escrwShtLTPmtTermField;
        
        private EscrwShtLTPmtTermUnit_Type escrwShtLTPmtTermUnitField;
        
        private EscrwShtLTPmtAmt_Type escrwShtLTPmtAmtField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Stays null until XmlSerializer meets unmatched elements in this namespace or a caller
        /// assigns an array.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable=true on each element means a null property is written as xsi:nil rather than
        /// omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public EscrwDefcGEPmtTerm_Type EscrwDefcGEPmtTerm {
            // The getter hands out the stored wrapper instance itself, so changing JHANull, Rstr
            // or Value on it does not raise this class's PropertyChanged. Only replacing the whole
            // wrapper through the setter does.
            get => this.escrwDefcGEPmtTermField;
            set {
                this.escrwDefcGEPmtTermField = value;
                // Raised after the store and on every assignment, including null or the same
                // instance again. The name string matches the property so bindings by name
                // refresh.
                this.RaisePropertyChanged("EscrwDefcGEPmtTerm");
            }
        }
        
        /// <summary>
        /// Order=1 places the unit directly after its term, and changing an Order number moves
        /// where the element is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public EscrwDefcGEPmtTermUnit_Type EscrwDefcGEPmtTermUnit {
            get => this.escrwDefcGEPmtTermUnitField;
            set {
                this.escrwDefcGEPmtTermUnitField = value;
                this.RaisePropertyChanged("EscrwDefcGEPmtTermUnit");
            }
        }
        
        /// <summary>
        /// Order=2 completes the Defc GE triple of term, unit and amount.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public EscrwDefcGEPmtAmt_Type EscrwDefcGEPmtAmt {
            get => this.escrwDefcGEPmtAmtField;
            set {
                this.escrwDefcGEPmtAmtField = value;
                this.RaisePropertyChanged("EscrwDefcGEPmtAmt");
            }
        }
        
        /// <summary>
        /// Orders 3 to 5 repeat the term, unit and amount triple for the Defc LT pair, in the same
        /// shape as 0 to 2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public EscrwDefcLTPmtTerm_Type EscrwDefcLTPmtTerm {
            get => this.escrwDefcLTPmtTermField;
            set {
                this.escrwDefcLTPmtTermField = value;
                this.RaisePropertyChanged("EscrwDefcLTPmtTerm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public EscrwDefcLTPmtTermUnit_Type EscrwDefcLTPmtTermUnit {
            get => this.escrwDefcLTPmtTermUnitField;
            set {
                this.escrwDefcLTPmtTermUnitField = value;
                this.RaisePropertyChanged("EscrwDefcLTPmtTermUnit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public EscrwDefcLTPmtAmt_Type EscrwDefcLTPmtAmt {
            get => this.escrwDefcLTPmtAmtField;
            set {
                this.escrwDefcLTPmtAmtField = value;
                this.RaisePropertyChanged("EscrwDefcLTPmtAmt");
            }
        }
        
        /// <summary>
        /// Orders 6 to 11 repeat both triples for the Sht group, mirroring Orders 0 to 5. For
        /// example, EscrwShtGEPmtTerm at 6 corresponds to EscrwDefcGEPmtTerm at 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public EscrwShtGEPmtTerm_Type EscrwShtGEPmtTerm {
            get => this.escrwShtGEPmtTermField;
            set {
                this.escrwShtGEPmtTermField = value;
                this.RaisePropertyChanged("EscrwShtGEPmtTerm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public EscrwShtGEPmtTermUnit_Type EscrwShtGEPmtTermUnit {
            get => this.escrwShtGEPmtTermUnitField;
            set {
                this.escrwShtGEPmtTermUnitField = value;
                this.RaisePropertyChanged("EscrwShtGEPmtTermUnit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public EscrwShtGEPmtAmt_Type EscrwShtGEPmtAmt {
            get => this.escrwShtGEPmtAmtField;
            set {
                this.escrwShtGEPmtAmtField = value;
                this.RaisePropertyChanged("EscrwShtGEPmtAmt");
            }
        }
        
        /// <summary>
        /// Once one member carries an Order, XmlSerializer requires every serialized member to
        /// carry one. A new element therefore needs an Order too, either after 13 or with
        /// renumbering.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public EscrwShtLTPmtTerm_Type EscrwShtLTPmtTerm {
            get => this.escrwShtLTPmtTermField;
            set {
                this.escrwShtLTPmtTermField = value;
                this.RaisePropertyChanged("EscrwShtLTPmtTerm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public EscrwShtLTPmtTermUnit_Type EscrwShtLTPmtTermUnit {
            get => this.escrwShtLTPmtTermUnitField;
            set {
                this.escrwShtLTPmtTermUnitField = value;
                this.RaisePropertyChanged("EscrwShtLTPmtTermUnit");
            }
        }
        
        /// <summary>
        /// Order=11 is the last payment element, so it is written just before Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public EscrwShtLTPmtAmt_Type EscrwShtLTPmtAmt {
            get => this.escrwShtLTPmtAmtField;
            set {
                this.escrwShtLTPmtAmtField = value;
                this.RaisePropertyChanged("EscrwShtLTPmtAmt");
            }
        }
        
        /// <summary>
        /// This element is not nullable, so null leaves it out of the XML. With Order 12 it comes
        /// after all twelve payment elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_1_CType Ver_1 {
            get => this.ver_1Field;
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// Unmatched elements in this namespace are kept here, so they are written back out rather
        /// than lost.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        public System.Xml.XmlElement[] Any {
            // The getter returns the live array, so replacing items in it does not raise
            // PropertyChanged. Assigning a new array does.
            get => this.anyField;
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Field-like event whose delegate is the state RaisePropertyChanged reads. With
        /// [Serializable] on the class, that delegate also travels with binary serialization.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The handler is copied to a local so that a concurrent unsubscribe cannot null it between
        /// the check and the call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // The sender is this instance, so a handler subscribed to several objects can tell
                // which one changed.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
