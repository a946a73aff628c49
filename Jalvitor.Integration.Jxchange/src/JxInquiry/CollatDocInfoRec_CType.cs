namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// One item of CollatDocInfoArray. Elements follow the Order values, and the Det pair comes
    /// only after Ver_1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatDocInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CollatDocInfo_Type collatDocInfoField;
        
        private CollatDocInfoText_Type collatDocInfoTextField;
        
        private Ver_1_CType ver_1Field;
        
        private CollatDocInfo_Type collatDocDetInfoField;
        
        private CollatDocInfoText_Type collatDocDetInfoTextField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// CollatDocInfo and CollatDocInfoText are nillable, so null writes xsi:nil. The Det pair
        /// after Ver_1 has no IsNullable and is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public CollatDocInfo_Type CollatDocInfo {
            get {
                return this.collatDocInfoField;
            }
            set {
                this.collatDocInfoField = value;
                this.RaisePropertyChanged("CollatDocInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public CollatDocInfoText_Type CollatDocInfoText {
            get {
                return this.collatDocInfoTextField;
            }
            set {
                this.collatDocInfoTextField = value;
                this.RaisePropertyChanged("CollatDocInfoText");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        /// This element reuses CollatDocInfo_Type, but the property name sets it apart as
        /// CollatDocDetInfo.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CollatDocInfo_Type CollatDocDetInfo {
            get {
                return this.collatDocDetInfoField;
            }
            set {
                this.collatDocDetInfoField = value;
                this.RaisePropertyChanged("CollatDocDetInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CollatDocInfoText_Type CollatDocDetInfoText {
            get {
                return this.collatDocDetInfoTextField;
            }
            set {
                this.collatDocDetInfoTextField = value;
                this.RaisePropertyChanged("CollatDocDetInfoText");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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
        /// Catches unmatched elements in this namespace. Order 6 keeps them after every named
        /// member.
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy prevents a null call if all listeners detach between the check and
            // the invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
