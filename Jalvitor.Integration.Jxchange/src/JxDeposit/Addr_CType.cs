/*
 * Describes a postal address for XML exchange in the TPG/2008 namespace: an optional free-form
 * line list followed by structured parts such as street, city, state, postal code, county and
 * country. Each part is a small wrapper type, and XmlSerializer writes them strictly by their
 * Order numbers. Extra unknown elements are kept at the end. The type holds data only, so any rule
 * about which parts must be filled is left to the code that builds it.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Addr_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AddrLineInfo_CType[] freeFormAddrArrayField;
        
        private StreetAddr1_Type streetAddr1Field;
        
        private StreetAddr2_Type streetAddr2Field;
        
        private City_Type cityField;
        
        private StateProv_Type stateProvField;
        
        private StateCode_Type stateCodeField;
        
        private PostalCode_Type postalCodeField;
        
        private DlvryPt_Type dlvryPtField;
        
        private County_Type countyField;
        
        private Cntry_Type cntryField;
        
        private CntryType_Type cntryTypeField;
        
        private BusAddr_Type busAddrField;
        
        private FornAddr_Type fornAddrField;
        
        private InvAddr_Type invAddrField;
        
        private Ver_1_CType ver_1Field;
        
        private StreetAddr3_Type streetAddr3Field;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The array is wrapped in one FreeFormAddrArray element, and each entry is written as an
        /// AddrLineInfo child. A null array omits the wrapper entirely, while an empty array writes
        /// the wrapper with no children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AddrLineInfo")]
        public AddrLineInfo_CType[] FreeFormAddrArray {
            get;
            set;
        }
        
        /// <summary>
        /// This and the following elements up to InvAddr are nullable, so a null part writes an
        /// element with xsi:nil="true" instead of dropping it. The receiver therefore sees an
        /// explicit empty street line rather than a missing one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public StreetAddr1_Type StreetAddr1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public StreetAddr2_Type StreetAddr2 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public City_Type City {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public StateProv_Type StateProv {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public StateCode_Type StateCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public PostalCode_Type PostalCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public DlvryPt_Type DlvryPt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public County_Type County {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public Cntry_Type Cntry {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public CntryType_Type CntryType {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public BusAddr_Type BusAddr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public FornAddr_Type FornAddr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public InvAddr_Type InvAddr {
            get;
            set;
        }
        
        /// <summary>
        /// Ver_1 has no IsNullable, so when it is null the element is simply omitted. The parts
        /// placed after it (StreetAddr3, Ver_2) must still follow it in the document, because
        /// XmlSerializer enforces the Order sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        /// <summary>
        /// StreetAddr3 sits at Order 15, after Ver_1, not next to StreetAddr1 and StreetAddr2.
        /// Moving its Order would change where it appears in the XML and break the expected
        /// sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public StreetAddr3_Type StreetAddr3 {
            get;
            set;
        }
        
        /// <summary>
        /// Like Ver_1, a null Ver_2 is left out of the output rather than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Ver_2_CType Ver_2 {
            get;
            set;
        }
        
        /// <summary>
        /// Any unrecognized elements in this namespace are captured here on read and written last,
        /// after Ver_2, so data this class does not model survives a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=17)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
