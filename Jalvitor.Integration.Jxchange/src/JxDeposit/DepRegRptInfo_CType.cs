namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepRegRptInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GLCostCtr_Type gLCostCtrField;
        
        private GLProdCode_Type gLProdCodeField;
        
        private CRARec_CType cRARecField;
        
        private StdIndustCode_Type stdIndustCodeField;
        
        private CallRptCode_Type callRptCodeField;
        
        private ARGOProdCode_Type aRGOProdCodeField;
        
        private ODRegRptCode_Type oDRegRptCodeField;
        
        private Ver_1_CType ver_1Field;
        
        private GroupCode_Type groupCodeField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// An array, so several unrecognised elements can be held side by side in document order.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true lets a null here be written as an empty element flagged xsi:nil instead
        /// of being left out; members without it, such as CRARec, Ver_1, GroupCode and Ver_2, are
        /// left out when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public GLCostCtr_Type GLCostCtr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
        public GLProdCode_Type GLProdCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CRARec_CType CRARec {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public StdIndustCode_Type StdIndustCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true)]
        public CallRptCode_Type CallRptCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, IsNullable=true)]
        public ARGOProdCode_Type ARGOProdCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, IsNullable=true)]
        public ODRegRptCode_Type ODRegRptCode {
            set {
            }
        }
        
        /// <summary>
        /// XmlSerializer requires an Order on every serialized member once any member has one, so a
        /// new member of this class needs its own Order value too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public GroupCode_Type GroupCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_2_CType Ver_2 {
            set {
            }
        }
        
        /// <summary>
        /// Order 10 places these after every named child; XmlAnyElement limited to this namespace
        /// takes child elements of that namespace that match no named member and keeps them as raw
        /// XmlElement nodes.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=10, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
