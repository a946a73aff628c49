/*
 * Serializes three named child elements in fixed sequence: SkillsCode at Order 0, SkillsDesc at 1
 * and Ver_1 at 2. Any captured extra elements are written after them. SkillsCode uses the
 * text-plus-attribute type, so it nests as a single element that can carry its own JHANull
 * attribute. Setters store the value and then call RaisePropertyChanged with the property name,
 * and nothing validates input.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SkillsInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        private Jalvitor.Integration.Jxchange.JxCustomer.SkillsCode_Type skillsCodeField;
        private Jalvitor.Integration.Jxchange.JxCustomer.SkillsDesc_Type skillsDescField;
        private Jalvitor.Integration.Jxchange.JxCustomer.Ver_1_CType ver_1Field;
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Every serialized member here has an Order, and a new property must get its own number
        /// too, or XmlSerializer rejects the type for inconsistent sequencing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Jalvitor.Integration.Jxchange.JxCustomer.SkillsCode_Type SkillsCode {
            get {
                return this.skillsCodeField;
            }
            set {
                this.skillsCodeField = value;
                this.RaisePropertyChanged("SkillsCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Jalvitor.Integration.Jxchange.JxCustomer.SkillsDesc_Type SkillsDesc {
            get {
                return this.skillsDescField;
            }
            set {
                this.skillsDescField = value;
                this.RaisePropertyChanged("SkillsDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Jalvitor.Integration.Jxchange.JxCustomer.Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// Holds unmatched child elements from this namespace found during deserialization, and
        /// writes them back last because Order 3 is the highest.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// Setters call this with literal names, so a renamed property needs its literal updated in
        /// the same edit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
