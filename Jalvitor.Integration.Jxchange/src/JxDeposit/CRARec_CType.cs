/*
 * Groups a record's child elements into one XML complex type for XmlSerializer. Each property is
 * written as a child element at its Order position, from 0 through 23, and is read back from that
 * same sequence. The value elements fall into two runs: Ver_1 follows the first eleven and Ver_2
 * follows the next ten. Any comes last and holds leftover elements. Callers set the properties
 * they need and may leave the rest null.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRARec_CType : System.ComponentModel.INotifyPropertyChanged {

        private CRAStateCode_Type cRAStateCodeField;

        private CRAStateDesc_Type cRAStateDescField;

        private CRACountyCode_Type cRACountyCodeField;

        private CRACountyDesc_Type cRACountyDescField;

        private CRACenTract_Type cRACenTractField;

        private CRASMSACode_Type cRASMSACodeField;

        private CRASMSADesc_Type cRASMSADescField;

        private CRALoc_Type cRALocField;

        private CRAIncmLvl_Type cRAIncmLvlField;

        private CRAMilitaryCode_Type cRAMilitaryCodeField;

        private CRAMilitaryDesc_Type cRAMilitaryDescField;

        private Ver_1_CType ver_1Field;

        private CRACode_Type cRACodeField;

        private CRADesc_Type cRADescField;

        private CRAAnnIncmAmt_Type cRAAnnIncmAmtField;

        private CRAOrigLocCode_Type cRAOrigLocCodeField;

        private CRAOrigLocDesc_Type cRAOrigLocDescField;

        private CRAOrigBal_Type cRAOrigBalField;

        private CRAAnnIncmAboveMil_Type cRAAnnIncmAboveMilField;

        private CRAPurchaseLn_Type cRAPurchaseLnField;

        private CRAId_Type cRAIdField;

        private CRAOrigRenDt_Type cRAOrigRenDtField;

        private Ver_2_CType ver_2Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order is set on every element in this class, which XmlSerializer requires once any
        /// member of a type uses it. With IsNullable=true, a null property is still written, as an
        /// empty element marked xsi:nil="true", rather than left out. On reading, such a nil
        /// element comes back as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public CRAStateCode_Type CRAStateCode {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public CRAStateDesc_Type CRAStateDesc {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public CRACountyCode_Type CRACountyCode {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public CRACountyDesc_Type CRACountyDesc {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public CRACenTract_Type CRACenTract {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public CRASMSACode_Type CRASMSACode {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public CRASMSADesc_Type CRASMSADesc {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public CRALoc_Type CRALoc {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public CRAIncmLvl_Type CRAIncmLvl {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public CRAMilitaryCode_Type CRAMilitaryCode {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public CRAMilitaryDesc_Type CRAMilitaryDesc {
            get;
            set;
        }
        /// <summary>
        /// Unlike its neighbours, Ver_1 has no IsNullable. A null value is therefore omitted from
        /// the output entirely instead of being written as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        /// <summary>
        /// This starts the second run of nullable value elements, Order 12 through 21, which sit
        /// between Ver_1 and Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public CRACode_Type CRACode {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public CRADesc_Type CRADesc {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public CRAAnnIncmAmt_Type CRAAnnIncmAmt {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public CRAOrigLocCode_Type CRAOrigLocCode {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public CRAOrigLocDesc_Type CRAOrigLocDesc {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public CRAOrigBal_Type CRAOrigBal {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public CRAAnnIncmAboveMil_Type CRAAnnIncmAboveMil {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public CRAPurchaseLn_Type CRAPurchaseLn {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public CRAId_Type CRAId {
            get;
            set;
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public CRAOrigRenDt_Type CRAOrigRenDt {
            get;
            set;
        }
        /// <summary>
        /// Ver_2 is likewise left out when null. It closes the second run, so only the Any elements
        /// can follow it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public Ver_2_CType Ver_2 {
            get;
            set;
        }
        /// <summary>
        /// When reading, elements in this namespace that match no property above are collected here
        /// instead of being dropped. Elements from other namespaces are not collected. When
        /// writing, the stored elements are emitted after Ver_2, so a read-then-write round trip
        /// keeps them. A null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=23)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
