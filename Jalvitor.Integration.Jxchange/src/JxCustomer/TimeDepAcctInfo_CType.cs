namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;

    
    /// <summary>
    /// Element order 0 through 12 is fixed by Order. The Ver_n blocks separate groups of fields,
    /// and changing the numbering changes the wire sequence.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepAcctInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HldMailCode_Type hldMailCodeField;
        
        private RepoBlkId_Type repoBlkIdField;
        
        private AcctLvlSecCode_Type acctLvlSecCodeField;
        
        private SrcFundsCode_Type srcFundsCodeField;
        
        private PenCode_Type penCodeField;
        
        private PaperLessCode_Type paperLessCodeField;
        
        private UserDefInfo_CType[] userDefInfoArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private PrtIntNotCode_Type prtIntNotCodeField;
        
        private Ver_2_CType ver_2Field;
        
        private LangType_Type langTypeField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Nillable fields like this one write xsi:nil="true" when null instead of being omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public HldMailCode_Type HldMailCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
        public RepoBlkId_Type RepoBlkId {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public AcctLvlSecCode_Type AcctLvlSecCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public SrcFundsCode_Type SrcFundsCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true)]
        public PenCode_Type PenCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, IsNullable=true)]
        public PaperLessCode_Type PaperLessCode {
            get;
            set;
        }
        
        /// <summary>
        /// Items are wrapped in UserDefInfoArray with one UserDefInfo child each; null items are
        /// skipped and a null array drops the wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UserDefInfo", IsNullable=false)]
        public UserDefInfo_CType[] UserDefInfoArray {
            get;
            set;
        }
        
        /// <summary>
        /// Not nillable, so a null Ver_1 leaves the element out; PrtIntNotCode follows it in the
        /// sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8, IsNullable=true)]
        public PrtIntNotCode_Type PrtIntNotCode {
            get;
            set;
        }
        
        /// <summary>
        /// Ver_2 is left out when null; LangType at Order 10 follows it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_2_CType Ver_2 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10, IsNullable=true)]
        public LangType_Type LangType {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_3_CType Ver_3 {
            get;
            set;
        }
        
        /// <summary>
        /// Keeps further TPG/2008 elements that follow Ver_3, so they are written back unchanged.
        /// It must remain the highest Order.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            // Nothing in this type calls this; the auto-properties change values without notifying
            // listeners.
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
