/*
 * Carries one record as a structured XML element: ten nullable typed elements, Ver_1 and Ver_2
 * elements, a wrapped array of addenda records and an open Any slot. The Order values fix the
 * write sequence: seven nullable elements come before Ver_1, then three more elements and the
 * addenda array sit between Ver_1 and Ver_2, and Any is written last. Each setter stores its value
 * first and then raises PropertyChanged with the property name.
 */
#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHIntlInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Like every IsNullable element here, a null value is written as an empty element carrying
        /// xsi:nil rather than being omitted.
        /// </summary>
        private ACHIntlType_Type aCHIntlTypeField;
        
        private FornExchType_Type fornExchTypeField;
        
        private FornExchRefType_Type fornExchRefTypeField;
        
        private FornExchRef_Type fornExchRefField;
        
        private ISODestCntry_Type iSODestCntryField;
        
        /// <summary>
        /// The serializer takes the element name from the property, so this is written as
        /// ISOOrigCur even though its type is ISOOrigCurr_Type; ISODestCur works the same way.
        /// </summary>
        private ISOOrigCurr_Type iSOOrigCurField;
        
        private ISODestCurr_Type iSODestCurField;
        
        /// <summary>
        /// Ver_1 and Ver_2 lack IsNullable, so a null here removes the element from the output
        /// entirely.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private ACHStdEntryClass_Type aCHStdEntryClassField;
        
        private FornPmtAmt_Type fornPmtAmtField;
        
        private ACHRecvId_Type aCHRecvIdField;
        
        /// <summary>
        /// Written as an ACHIntlAddendaArray wrapper holding one ACHIntlAddendaInfoRec element per
        /// entry; a null array omits the wrapper, while an empty array still writes an empty
        /// wrapper.
        /// </summary>
        private ACHIntlAddendaInfoRec_CType[] aCHIntlAddendaArrayField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// When reading, this collects elements in the jxchange namespace that no named member
        /// claims; when writing, they are emitted last, after Ver_2.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        #pragma warning disable 67
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #pragma warning restore 67
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public ACHIntlType_Type ACHIntlType {
            get {
                return this.aCHIntlTypeField;
            }
            set { this.aCHIntlTypeField = value; RaisePropertyChanged("ACHIntlType"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
        public FornExchType_Type FornExchType {
            get {
                return this.fornExchTypeField;
            }
            set { this.fornExchTypeField = value; RaisePropertyChanged("FornExchType"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public FornExchRefType_Type FornExchRefType {
            get {
                return this.fornExchRefTypeField;
            }
            set { this.fornExchRefTypeField = value; RaisePropertyChanged("FornExchRefType"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public FornExchRef_Type FornExchRef {
            get {
                return this.fornExchRefField;
            }
            set { this.fornExchRefField = value; RaisePropertyChanged("FornExchRef"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true)]
        public ISODestCntry_Type ISODestCntry {
            get {
                return this.iSODestCntryField;
            }
            set { this.iSODestCntryField = value; RaisePropertyChanged("ISODestCntry"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5, IsNullable=true)]
        public ISOOrigCurr_Type ISOOrigCur {
            get {
                return this.iSOOrigCurField;
            }
            set { this.iSOOrigCurField = value; RaisePropertyChanged("ISOOrigCur"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6, IsNullable=true)]
        public ISODestCurr_Type ISODestCur {
            get {
                return this.iSODestCurField;
            }
            set { this.iSODestCurField = value; RaisePropertyChanged("ISODestCur"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set { this.ver_1Field = value; RaisePropertyChanged("Ver_1"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8, IsNullable=true)]
        public ACHStdEntryClass_Type ACHStdEntryClass {
            get {
                return this.aCHStdEntryClassField;
            }
            set { this.aCHStdEntryClassField = value; RaisePropertyChanged("ACHStdEntryClass"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9, IsNullable=true)]
        public FornPmtAmt_Type FornPmtAmt {
            get {
                return this.fornPmtAmtField;
            }
            set { this.fornPmtAmtField = value; RaisePropertyChanged("FornPmtAmt"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10, IsNullable=true)]
        public ACHRecvId_Type ACHRecvId {
            get {
                return this.aCHRecvIdField;
            }
            set { this.aCHRecvIdField = value; RaisePropertyChanged("ACHRecvId"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ACHIntlAddendaInfoRec", IsNullable=false)]
        public ACHIntlAddendaInfoRec_CType[] ACHIntlAddendaArray {
            get {
                return this.aCHIntlAddendaArrayField;
            }
            // Only assigning a new array raises PropertyChanged; changing an entry inside the
            // existing array does not.
            set { this.aCHIntlAddendaArrayField = value; RaisePropertyChanged("ACHIntlAddendaArray"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            // At Order 12, Ver_2 is written after all addenda entries and before any extra
            // elements.
            set { this.ver_2Field = value; RaisePropertyChanged("Ver_2"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set { this.anyField = value; RaisePropertyChanged("Any"); }
        }

        /// <summary>
        /// Each setter calls this after updating its field, so handlers reading the property see
        /// the new value.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate before testing it keeps an unsubscribe between the check and
            // the call from causing a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
