/*
 * Groups the settings of one sweep account into a single XML-serializable object with twenty-one
 * properties. XmlSerializer emits them in the order of their Order values, 0 through 20, from
 * SweepAcctId to Any, and that sequence defines the layout read back. The nineteen properties from
 * SweepAcctId to SweepResetCode are marked IsNullable, so a null reference is still written as an
 * element carrying xsi:nil, while a null Ver_1 is simply left out. Every setter writes its field
 * and then raises PropertyChanged under the property's own name, and any same-namespace element
 * that matches no property is kept in Any.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SweepAcctInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SweepAcctId_Type sweepAcctIdField;
        
        private SweepAcctType_Type sweepAcctTypeField;
        
        private SweepToMasterLvl_Type sweepToMasterLvlField;
        
        private SweepFromMasterLvl_Type sweepFromMasterLvlField;
        
        private SweepCeilBal_Type sweepCeilBalField;
        
        private SweepFlrBal_Type sweepFlrBalField;
        
        /// <summary>
        /// The field type is SweepTgtBal_Type, but the XML element name comes from the property, so
        /// this value is read and written as SweepFlrTgtBal.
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
        
        /// <summary>
        /// Receives unmatched elements only from the type's own namespace; elements from other
        /// namespaces are not stored here and so are dropped when the object is written back out.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public SweepAcctId_Type SweepAcctId {
            // Order 0 makes this the first child element. XmlSerializer requires Order on every
            // serialized member once any member has one, so a property added to this class needs
            // its own Order value.
            get {
                return this.sweepAcctIdField;
            }
            set {
                this.sweepAcctIdField = value;
                this.RaisePropertyChanged("SweepAcctId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public SweepAcctType_Type SweepAcctType {
            get {
                return this.sweepAcctTypeField;
            }
            set {
                // Assigning null here does not remove the element from the output; because of
                // IsNullable, XmlSerializer writes an empty SweepAcctType element marked xsi:nil
                // instead.
                this.sweepAcctTypeField = value;
                this.RaisePropertyChanged("SweepAcctType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public SweepToMasterLvl_Type SweepToMasterLvl {
            get {
                return this.sweepToMasterLvlField;
            }
            set {
                this.sweepToMasterLvlField = value;
                this.RaisePropertyChanged("SweepToMasterLvl");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public SweepFromMasterLvl_Type SweepFromMasterLvl {
            get {
                return this.sweepFromMasterLvlField;
            }
            set {
                this.sweepFromMasterLvlField = value;
                this.RaisePropertyChanged("SweepFromMasterLvl");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public SweepCeilBal_Type SweepCeilBal {
            get {
                return this.sweepCeilBalField;
            }
            set {
                this.sweepCeilBalField = value;
                this.RaisePropertyChanged("SweepCeilBal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public SweepFlrBal_Type SweepFlrBal {
            get {
                return this.sweepFlrBalField;
            }
            set {
                this.sweepFlrBalField = value;
                this.RaisePropertyChanged("SweepFlrBal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public SweepTgtBal_Type SweepFlrTgtBal {
            get {
                return this.sweepFlrTgtBalField;
            }
            set {
                // The notification uses the property name SweepFlrTgtBal rather than the field
                // type's name, so listeners that filter on the name must use the property name.
                this.sweepFlrTgtBalField = value;
                this.RaisePropertyChanged("SweepFlrTgtBal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public SweepPartType_Type SweepPartType {
            get {
                return this.sweepPartTypeField;
            }
            set {
                this.sweepPartTypeField = value;
                this.RaisePropertyChanged("SweepPartType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public SweepBalType_Type SweepBalType {
            get {
                return this.sweepBalTypeField;
            }
            set {
                this.sweepBalTypeField = value;
                this.RaisePropertyChanged("SweepBalType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public SweepToMasterIncrBal_Type SweepToMasterIncrBal {
            get {
                return this.sweepToMasterIncrBalField;
            }
            set {
                this.sweepToMasterIncrBalField = value;
                this.RaisePropertyChanged("SweepToMasterIncrBal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public SweepFromMasterIncrBal_Type SweepFromMasterIncrBal {
            get {
                return this.sweepFromMasterIncrBalField;
            }
            set {
                this.sweepFromMasterIncrBalField = value;
                this.RaisePropertyChanged("SweepFromMasterIncrBal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public SweepClassCode_Type SweepClassCode {
            get {
                return this.sweepClassCodeField;
            }
            set {
                this.sweepClassCodeField = value;
                this.RaisePropertyChanged("SweepClassCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public SweepChgAmt_Type SweepChgAmt {
            get {
                return this.sweepChgAmtField;
            }
            set {
                this.sweepChgAmtField = value;
                // The property name is passed as a literal string, so renaming a property means
                // editing this string as well, or listeners will receive a name that no longer
                // exists.
                this.RaisePropertyChanged("SweepChgAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public SweepChgCode_Type SweepChgCode {
            get {
                return this.sweepChgCodeField;
            }
            set {
                this.sweepChgCodeField = value;
                this.RaisePropertyChanged("SweepChgCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public SweepNotCode_Type SweepNotCode {
            get {
                return this.sweepNotCodeField;
            }
            set {
                this.sweepNotCodeField = value;
                this.RaisePropertyChanged("SweepNotCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public SweepRstrCode_Type SweepRstrCode {
            get {
                return this.sweepRstrCodeField;
            }
            set {
                this.sweepRstrCodeField = value;
                this.RaisePropertyChanged("SweepRstrCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public SweepPayoffCode_Type SweepPayoffCode {
            get {
                return this.sweepPayoffCodeField;
            }
            set {
                this.sweepPayoffCodeField = value;
                this.RaisePropertyChanged("SweepPayoffCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public SweepFltXferCode_Type SweepFltXferCode {
            get {
                return this.sweepFltXferCodeField;
            }
            set {
                this.sweepFltXferCodeField = value;
                this.RaisePropertyChanged("SweepFltXferCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public SweepResetCode_Type SweepResetCode {
            get {
                return this.sweepResetCodeField;
            }
            set {
                this.sweepResetCodeField = value;
                this.RaisePropertyChanged("SweepResetCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public Ver_1_CType Ver_1 {
            // Ver_1 has no IsNullable, so a null value produces no element at all, and reading a
            // document without the element leaves the field null.
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=20)]
        public System.Xml.XmlElement[] Any {
            // Order 20 places the captured extra elements after Ver_1 when writing, wherever they
            // appeared in the source document.
            get {
                return this.anyField;
            }
            set {
                // The array reference is stored as given. Changing its entries later raises no
                // event, because only assignment to the property triggers PropertyChanged.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // A handler that throws propagates out of the setter after the field has already been
            // updated, so the new value stays in place.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
