namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    /// <summary>
    /// International ACH addenda details. Each field wraps its text in its own type so it can carry
    /// the JHANull and Rstr attributes next to the value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHIntlAddendaInfoRec_CType {
        
        /// <summary>
        /// Null, left alone, is written as nil by the attribute on the property below.
        /// </summary>
        private ACHIntlAddendaType_Type aCHIntlAddendaTypeField;
        
        private ACHCompName_Type aCHCompNameField;
        
        private StreetAddr1_Type streetAddr1Field;
        
        private City_Type cityField;
        
        private StateProv_Type stateProvField;
        
        private Cntry_Type cntryField;
        
        private PostalCode_Type postalCodeField;
        
        private FinInstName_Type finInstNameField;
        
        private FinInstQualId_Type finInstQualIdField;
        
        private InstRtId_Type instRtldField;
        
        private CntryType_Type cntryTypeField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public ACHIntlAddendaType_Type ACHIntlAddendaType {
            get {
                return this.aCHIntlAddendaTypeField;
            }
            set {
                this.aCHIntlAddendaTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public ACHCompName_Type ACHCompName {
            get {
                return this.aCHCompNameField;
            }
            set {
                this.aCHCompNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public StreetAddr1_Type StreetAddr1 {
            get {
                return this.streetAddr1Field;
            }
            set {
                this.streetAddr1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public City_Type City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public StateProv_Type StateProv {
            get {
                return this.stateProvField;
            }
            set {
                this.stateProvField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public Cntry_Type Cntry {
            get {
                return this.cntryField;
            }
            set {
                this.cntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public PostalCode_Type PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public FinInstName_Type FinInstName {
            get {
                return this.finInstNameField;
            }
            set {
                this.finInstNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public FinInstQualId_Type FinInstQualId {
            get {
                return this.finInstQualIdField;
            }
            set {
                this.finInstQualIdField = value;
            }
        }
        
        /// <summary>
        /// The property is named InstRtld, with an lowercase l; it must stay that way because the
        /// XML element name is taken from the property name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public InstRtId_Type InstRtld {
            get {
                return this.instRtldField;
            }
            set {
                this.instRtldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public CntryType_Type CntryType {
            get {
                return this.cntryTypeField;
            }
            set {
                this.cntryTypeField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 has no IsNullable, so a null here is left out of the XML entirely; the address
        /// fields above are sent as nil instead.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Keep at the highest Order so unknown later elements in this namespace collect here
        /// rather than failing to read.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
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
