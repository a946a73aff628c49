namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3110.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PhoneInfo_CType {
        
        private PhoneNum_Type phoneNumField;
        
        private PhoneType_Type phoneTypeField;
        
        private PhoneTime_Type phoneTimeField;
        
        private PhoneExt_Type phoneExtField;
        
        private Ver_1_CType ver_1Field;
        
        private ConStartTime_Type conStartTimeField;
        
        private ConEndTime_Type conEndTimeField;
        
        private MobPhoneInfo_CType mobPhoneInfoField;
        
        private Ver_2_CType ver_2Field;
        
        private PrioritySeq_Type prioritySeqField;
        
        private Ver_3_CType ver_3Field;
        
        private PhoneNumDsp_Type phoneNumDspField;
        
        private Ver_4_CType ver_4Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public PhoneNum_Type PhoneNum {
            get {
                return this.phoneNumField;
            }
            set {
                this.phoneNumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public PhoneType_Type PhoneType {
            get {
                return this.phoneTypeField;
            }
            set {
                this.phoneTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public PhoneTime_Type PhoneTime {
            get {
                return this.phoneTimeField;
            }
            set {
                this.phoneTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public PhoneExt_Type PhoneExt {
            get {
                return this.phoneExtField;
            }
            set {
                this.phoneExtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ConStartTime_Type ConStartTime {
            get {
                return this.conStartTimeField;
            }
            set {
                this.conStartTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ConEndTime_Type ConEndTime {
            get {
                return this.conEndTimeField;
            }
            set {
                this.conEndTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public MobPhoneInfo_CType MobPhoneInfo {
            get {
                return this.mobPhoneInfoField;
            }
            set {
                this.mobPhoneInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public PrioritySeq_Type PrioritySeq {
            get {
                return this.prioritySeqField;
            }
            set {
                this.prioritySeqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public PhoneNumDsp_Type PhoneNumDsp {
            get {
                return this.phoneNumDspField;
            }
            set {
                this.phoneNumDspField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
