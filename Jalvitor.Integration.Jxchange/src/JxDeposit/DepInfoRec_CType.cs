/*
 * Models one deposit information record as an XML complex type for XmlSerializer, with 25
 * element-level members written in Order 0 through 24. It nests the types defined alongside:
 * BrCode_Type for BrCode, an array of AcctTitleInfo_CType for AcctTitleArray, and TINInfo_CType
 * for TINInfo. Ver_1 to Ver_4 sit at fixed positions between groups of members, and Any closes the
 * sequence by keeping unmatched elements. DepMod_CType holds a record of this type as its first
 * element.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit {
    
    /// <summary>
    /// Because every element, array and any-element member carries an Order, XmlSerializer requires
    /// any such member added later to carry one as well; otherwise it throws
    /// InvalidOperationException when the serializer is built. Inserting a member means renumbering
    /// the ones after it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private BrCode_Type brCodeField;
        
        private AcctTitleInfo_CType[] acctTitleArrayField;
        
        private ProdCode_Type prodCodeField;
        
        private AcctStat_Type acctStatField;
        
        private OpenDt_Type openDtField;
        
        private ClsDt_Type clsDtField;
        
        private OffCode_Type offCodeField;
        
        private AcctClsfCode_Type acctClsfCodeField;
        
        private LastConDt_Type lastConDtField;
        
        private SerChgWav_Type serChgWavField;
        
        private SigVerifyCode_Type sigVerifyCodeField;
        
        private CustId_Type custIdField;
        
        private TellerSICCode_Type tellerSICCodeField;
        
        private SalesPerson_Type salesPersonField;
        
        private Ver_1_CType ver_1Field;
        
        private SerChgWavRsnCode_Type serChgWavRsnCodeField;
        
        private TINInfo_CType tINInfoField;
        
        private Ver_2_CType ver_2Field;
        
        private MICRAcctId_Type mICRAcctIdField;
        
        private AliasAcctName_Type aliasAcctNameField;
        
        private DormantChgWav_Type dormantChgWavField;
        
        private Ver_3_CType ver_3Field;
        
        private ODPrvlgOptInfoRec_CType[] oDPrvlgOptInfoArrayField;
        
        private Ver_4_CType ver_4Field;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Members marked IsNullable=true are written as xsi:nil elements when null, while the
        /// unmarked ones, such as Ver_1 and TINInfo, are left out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public BrCode_Type BrCode {
            get;
            set;
        }
        
        /// <summary>
        /// A null AcctTitleArray is omitted entirely because IsNullable is not set. Otherwise it
        /// becomes an AcctTitleArray wrapper with one AcctTitleInfo child per entry, each laid out
        /// by AcctTitleInfo_CType.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctTitleInfo")]
        public AcctTitleInfo_CType[] AcctTitleArray {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public ProdCode_Type ProdCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public AcctStat_Type AcctStat {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public OpenDt_Type OpenDt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public ClsDt_Type ClsDt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public OffCode_Type OffCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public AcctClsfCode_Type AcctClsfCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public LastConDt_Type LastConDt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public SerChgWav_Type SerChgWav {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public SigVerifyCode_Type SigVerifyCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public CustId_Type CustId {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public TellerSICCode_Type TellerSICCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public SalesPerson_Type SalesPerson {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public SerChgWavRsnCode_Type SerChgWavRsnCode {
            get;
            set;
        }
        
        /// <summary>
        /// This member carries the same TINInfo_CType layout as AcctTitleInfo_CType.AddlTIN, so
        /// changing that type changes both places.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public TINInfo_CType TINInfo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public Ver_2_CType Ver_2 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public MICRAcctId_Type MICRAcctId {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public AliasAcctName_Type AliasAcctName {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public DormantChgWav_Type DormantChgWav {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public Ver_3_CType Ver_3 {
            get;
            set;
        }
        
        /// <summary>
        /// Written as an ODPrvlgOptInfoArray wrapper with one ODPrvlgOptInfoRec child per entry,
        /// placed between Ver_3 and Ver_4 by Order=22.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=22)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ODPrvlgOptInfoRec")]
        public ODPrvlgOptInfoRec_CType[] ODPrvlgOptInfoArray {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public Ver_4_CType Ver_4 {
            get;
            set;
        }
        
        /// <summary>
        /// At Order=24, unmatched elements from this namespace are written last, after Ver_4.
        /// Elements from other namespaces are not captured here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=24)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The local copy of the delegate guards against it becoming null between the check and the
        /// call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
