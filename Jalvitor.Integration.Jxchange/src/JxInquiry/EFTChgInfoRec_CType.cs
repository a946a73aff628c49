namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <summary>
    /// A record of settings for a single charge. XmlSerializer writes and reads the elements in
    /// their Order numbers, 0 through 6, so changing an Order or adding a member without one
    /// changes the XML this class reads and writes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTChgInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private EFTTrnActType_Type eFTTrnActTypeField;
        
        private EFTTrnType_Type eFTTrnTypeField;
        
        private EFTChgAmt_Type eFTChgAmtField;
        
        private EFTWavTolrCnt_Type eFTWavTolrCntField;
        
        private EFTChgPctRed_Type eFTChgPctRedField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Without IsNullable this element is left out entirely when null, while the nullable
        /// members that follow write an element marked xsi:nil="true" instead. The two kinds of
        /// null look different on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EFTTrnActType_Type EFTTrnActType {
            get {
                return this.eFTTrnActTypeField;
            }
            set {
                this.eFTTrnActTypeField = value;
                this.RaisePropertyChanged("EFTTrnActType");
            }
        }
        
        /// <summary>
        /// Setting this to null writes an empty element with xsi:nil="true" instead of leaving it
        /// out, and such an element reads back as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public EFTTrnType_Type EFTTrnType {
            get {
                return this.eFTTrnTypeField;
            }
            set {
                this.eFTTrnTypeField = value;
                this.RaisePropertyChanged("EFTTrnType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public EFTChgAmt_Type EFTChgAmt {
            get {
                return this.eFTChgAmtField;
            }
            set {
                this.eFTChgAmtField = value;
                this.RaisePropertyChanged("EFTChgAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public EFTWavTolrCnt_Type EFTWavTolrCnt {
            get {
                return this.eFTWavTolrCntField;
            }
            set {
                this.eFTWavTolrCntField = value;
                this.RaisePropertyChanged("EFTWavTolrCnt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public EFTChgPctRed_Type EFTChgPctRed {
            get {
                return this.eFTChgPctRedField;
            }
            set {
                this.eFTChgPctRedField = value;
                this.RaisePropertyChanged("EFTChgPctRed");
            }
        }
        
        /// <summary>
        /// Ver_1 comes after every named field and before Any, so a reader expecting this order
        /// sees the version block only once the known fields have been read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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
        /// Any elements in this namespace that match no property above are gathered here on read
        /// and written back on write in the last position, so newer fields can survive a round
        /// trip. Null or an empty array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
