namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Renewal and extension details for one loan. Members are written as child elements in their
    /// Order values, and that order must match the service's sequence. XmlSerializer rejects the
    /// type if any element member has an Order and another does not, so new members need one too.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnRenExtInfo_CType : INotifyPropertyChanged {
        
        private TimesRenYTD_Type timesRenYTDField;
        
        private TimesRenPrevYr_Type timesRenPrevYrField;
        
        private TimesExtLTD_Type timesExtLTDField;
        
        /// <summary>
        /// RenCntLTD and TimesRenYTD both hold an int but use separate wrapper types, so each maps
        /// to its own schema type.
        /// </summary>
        private RenCntLTD_Type renCntLTDField;
        
        private PrevRenDt_Type prevRenDtField;
        
        private PrevExtDt_Type prevExtDtField;
        
        private NumPmtsExtYTD_Type numPmtsExtYTDField;
        
        private NumPmtsExtLTD_Type numPmtsExtLTDField;
        
        private NumPmtsExtLastYr_Type numPmtsExtLastYrField;
        
        private LastRenExtDt_Type lastRenExtDtField;
        
        private LastRenDt_Type lastRenDtField;
        
        private LastRenBal_Type lastRenBalField;
        
        private LastExtDt_Type lastExtDtField;
        
        private ExtMonthsLTD_Type extMonthsLTDField;
        
        private ExtFeesYTD_Type extFeesYTDField;
        
        private ExtFeesLTD_Type extFeesLTDField;
        
        private Ver_1_CType ver_1Field;
        
        private ExtFeesMTD_Type extFeesMTDField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// Stays null unless reading met unmapped elements. A null array writes nothing.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// With IsNullable set, a null property is written as an empty element marked xsi:nil
        /// instead of being left out, and such an element reads back as null.
        /// </summary>
        [XmlElementAttribute(IsNullable=true, Order=0)]
        public TimesRenYTD_Type TimesRenYTD {
            get {
                return this.timesRenYTDField;
            }
            set {
                this.timesRenYTDField = value;
                this.RaisePropertyChanged("TimesRenYTD");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=1)]
        public TimesRenPrevYr_Type TimesRenPrevYr {
            get {
                return this.timesRenPrevYrField;
            }
            set {
                this.timesRenPrevYrField = value;
                this.RaisePropertyChanged("TimesRenPrevYr");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=2)]
        public TimesExtLTD_Type TimesExtLTD {
            get {
                return this.timesExtLTDField;
            }
            set {
                this.timesExtLTDField = value;
                this.RaisePropertyChanged("TimesExtLTD");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=3)]
        public RenCntLTD_Type RenCntLTD {
            get {
                return this.renCntLTDField;
            }
            set {
                this.renCntLTDField = value;
                this.RaisePropertyChanged("RenCntLTD");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=4)]
        public PrevRenDt_Type PrevRenDt {
            get {
                return this.prevRenDtField;
            }
            set {
                this.prevRenDtField = value;
                this.RaisePropertyChanged("PrevRenDt");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=5)]
        public PrevExtDt_Type PrevExtDt {
            get {
                return this.prevExtDtField;
            }
            set {
                this.prevExtDtField = value;
                this.RaisePropertyChanged("PrevExtDt");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=6)]
        public NumPmtsExtYTD_Type NumPmtsExtYTD {
            get {
                return this.numPmtsExtYTDField;
            }
            set {
                this.numPmtsExtYTDField = value;
                this.RaisePropertyChanged("NumPmtsExtYTD");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=7)]
        public NumPmtsExtLTD_Type NumPmtsExtLTD {
            get {
                return this.numPmtsExtLTDField;
            }
            set {
                this.numPmtsExtLTDField = value;
                this.RaisePropertyChanged("NumPmtsExtLTD");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=8)]
        public NumPmtsExtLastYr_Type NumPmtsExtLastYr {
            get {
                return this.numPmtsExtLastYrField;
            }
            set {
                this.numPmtsExtLastYrField = value;
                this.RaisePropertyChanged("NumPmtsExtLastYr");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=9)]
        public LastRenExtDt_Type LastRenExtDt {
            get {
                return this.lastRenExtDtField;
            }
            set {
                this.lastRenExtDtField = value;
                this.RaisePropertyChanged("LastRenExtDt");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=10)]
        public LastRenDt_Type LastRenDt {
            get {
                return this.lastRenDtField;
            }
            set {
                this.lastRenDtField = value;
                this.RaisePropertyChanged("LastRenDt");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=11)]
        public LastRenBal_Type LastRenBal {
            get {
                return this.lastRenBalField;
            }
            set {
                this.lastRenBalField = value;
                this.RaisePropertyChanged("LastRenBal");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=12)]
        public LastExtDt_Type LastExtDt {
            get {
                return this.lastExtDtField;
            }
            set {
                this.lastExtDtField = value;
                this.RaisePropertyChanged("LastExtDt");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=13)]
        public ExtMonthsLTD_Type ExtMonthsLTD {
            get {
                return this.extMonthsLTDField;
            }
            set {
                this.extMonthsLTDField = value;
                this.RaisePropertyChanged("ExtMonthsLTD");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=14)]
        public ExtFeesYTD_Type ExtFeesYTD {
            get {
                return this.extFeesYTDField;
            }
            set {
                this.extFeesYTDField = value;
                this.RaisePropertyChanged("ExtFeesYTD");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=15)]
        public ExtFeesLTD_Type ExtFeesLTD {
            get {
                return this.extFeesLTDField;
            }
            set {
                this.extFeesLTDField = value;
                this.RaisePropertyChanged("ExtFeesLTD");
            }
        }
        
        /// <summary>
        /// Ver_1 has no IsNullable, so a null value drops the element entirely instead of writing a
        /// nil element.
        /// </summary>
        [XmlElementAttribute(Order=16)]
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
        /// ExtFeesMTD is written after Ver_1 and before Ver_2. Renumbering it to sit with the other
        /// fee members would move it in the written sequence.
        /// </summary>
        [XmlElementAttribute(IsNullable=true, Order=17)]
        public ExtFeesMTD_Type ExtFeesMTD {
            get {
                return this.extFeesMTDField;
            }
            set {
                this.extFeesMTDField = value;
                this.RaisePropertyChanged("ExtFeesMTD");
            }
        }
        
        /// <summary>
        /// Like Ver_1, a null Ver_2 is omitted from the XML.
        /// </summary>
        [XmlElementAttribute(Order=18)]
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
        /// Child elements in the service namespace that no member above maps are kept here on read
        /// and written back last, so that content survives a round trip. Elements from other
        /// namespaces are not captured.
        /// </summary>
        [XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 19)]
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
        /// Raised by every setter, including when the same value is assigned again.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
