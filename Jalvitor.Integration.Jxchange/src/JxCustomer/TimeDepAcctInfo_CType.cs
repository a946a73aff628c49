/*
 * Maps one complex XML element to optional child elements, each held as a small typed wrapper, for
 * XmlSerializer, which writes them by ascending Order from 0 to 12. Every setter stores into its
 * private field and then raises PropertyChanged with its own name, with no check for an unchanged
 * value. Members marked IsNullable become xsi:nil elements when null, while Ver_1, Ver_2, Ver_3,
 * the array and Any are left out. Any, last in the sequence, keeps extra elements from the type's
 * namespace that no named member claims.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;

    
    /// <summary>
    /// Because its element members carry Order values, any element member added here needs one too;
    /// XmlSerializer refuses to build a serializer for a type mixing ordered and unordered
    /// elements.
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
        /// With IsNullable true, a null value still yields an HldMailCode element marked
        /// xsi:nil="true" instead of no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public HldMailCode_Type HldMailCode {
            get { return this.hldMailCodeField; }
            set { this.hldMailCodeField = value; this.RaisePropertyChanged("HldMailCode"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
        public RepoBlkId_Type RepoBlkId {
            get { return this.repoBlkIdField; }
            set { this.repoBlkIdField = value; this.RaisePropertyChanged("RepoBlkId"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public AcctLvlSecCode_Type AcctLvlSecCode {
            get { return this.acctLvlSecCodeField; }
            set { this.acctLvlSecCodeField = value; this.RaisePropertyChanged("AcctLvlSecCode"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public SrcFundsCode_Type SrcFundsCode {
            get { return this.srcFundsCodeField; }
            set { this.srcFundsCodeField = value; this.RaisePropertyChanged("SrcFundsCode"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true)]
        public PenCode_Type PenCode {
            get { return this.penCodeField; }
            set { this.penCodeField = value; this.RaisePropertyChanged("PenCode"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, IsNullable=true)]
        public PaperLessCode_Type PaperLessCode {
            get { return this.paperLessCodeField; }
            set { this.paperLessCodeField = value; this.RaisePropertyChanged("PaperLessCode"); }
        }
        
        /// <summary>
        /// Written as a UserDefInfoArray wrapper holding one UserDefInfo child per entry; a null
        /// array omits the wrapper, an empty one writes it with no children, and a null entry gets
        /// no xsi:nil child since the item IsNullable is false.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UserDefInfo", IsNullable=false)]
        public UserDefInfo_CType[] UserDefInfoArray {
            get { return this.userDefInfoArrayField; }
            set { this.userDefInfoArrayField = value; this.RaisePropertyChanged("UserDefInfoArray"); }
        }
        
        /// <summary>
        /// No IsNullable, so a null value writes nothing; Order 7 puts it between PaperLessCode and
        /// PrtIntNotCode.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1 {
            get { return this.ver_1Field; }
            set { this.ver_1Field = value; this.RaisePropertyChanged("Ver_1"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8, IsNullable=true)]
        public PrtIntNotCode_Type PrtIntNotCode {
            get { return this.prtIntNotCodeField; }
            set { this.prtIntNotCodeField = value; this.RaisePropertyChanged("PrtIntNotCode"); }
        }
        
        /// <summary>
        /// Same rule as Ver_1, placed after PrtIntNotCode and before LangType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_2_CType Ver_2 {
            get { return this.ver_2Field; }
            set { this.ver_2Field = value; this.RaisePropertyChanged("Ver_2"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10, IsNullable=true)]
        public LangType_Type LangType {
            get { return this.langTypeField; }
            set { this.langTypeField = value; this.RaisePropertyChanged("LangType"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_3_CType Ver_3 {
            get { return this.ver_3Field; }
            set { this.ver_3Field = value; this.RaisePropertyChanged("Ver_3"); }
        }
        
        /// <summary>
        /// On reading, elements in the type's namespace that no named member matches are kept here
        /// as raw XmlElement nodes and written back after Ver_3, so they survive a round trip;
        /// elements from other namespaces are not gathered here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        public System.Xml.XmlElement[] Any {
            get { return this.anyField; }
            set { this.anyField = value; this.RaisePropertyChanged("Any"); }
        }

        /// <summary>
        /// Runs after the field is stored, so a handler that reads the property sees the new value.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
