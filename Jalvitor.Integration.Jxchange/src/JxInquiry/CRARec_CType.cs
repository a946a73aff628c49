/*
 * Groups the record's child elements, each a small wrapper object holding text and attributes,
 * into one object that XmlSerializer reads and writes as a fixed sequence of elements. Every
 * property is a plain get/set over its own backing field, so any child may be null and nothing is
 * checked or defaulted here. The Order values run from 0 to 23 and fix the element sequence. Ver_1
 * and Ver_2 sit between groups of leaf elements, and Any at the end catches unrecognized elements
 * in the type's namespace. Callers build the object by setting properties; reading XML fills the
 * same properties.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    
    
    /// <summary>
    /// Sets the XML namespace that the serializer uses when it maps this type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRARec_CType
    {
        
        /// <summary>
        /// Each backing field matches one public property below and starts null; how a null is
        /// written depends on that property's IsNullable setting.
        /// </summary>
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
        /// IsNullable=true makes the serializer write a null CRAStateCode as an element marked
        /// xsi:nil instead of leaving it out, and it reads such an element back as null. Order=0
        /// puts this element first. Once any member has an Order, XmlSerializer requires every
        /// serialized member to have one, which is why each property below carries its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public CRAStateCode_Type CRAStateCode {
            get {
                return this.cRAStateCodeField;
            }
            set {
                this.cRAStateCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public CRAStateDesc_Type CRAStateDesc {
            get {
                return this.cRAStateDescField;
            }
            set {
                this.cRAStateDescField = value;
            }
        }
        
        /// <summary>
        /// CRACountyCode and CRACenTract use wrapper types that add a JHANA attribute to the
        /// JHANull and Rstr pair.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public CRACountyCode_Type CRACountyCode {
            get {
                return this.cRACountyCodeField;
            }
            set {
                this.cRACountyCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public CRACountyDesc_Type CRACountyDesc {
            get {
                return this.cRACountyDescField;
            }
            set {
                this.cRACountyDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public CRACenTract_Type CRACenTract {
            get {
                return this.cRACenTractField;
            }
            set {
                this.cRACenTractField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public CRASMSACode_Type CRASMSACode {
            get {
                return this.cRASMSACodeField;
            }
            set {
                this.cRASMSACodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public CRASMSADesc_Type CRASMSADesc {
            get {
                return this.cRASMSADescField;
            }
            set {
                this.cRASMSADescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public CRALoc_Type CRALoc {
            get {
                return this.cRALocField;
            }
            set {
                this.cRALocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public CRAIncmLvl_Type CRAIncmLvl {
            get {
                return this.cRAIncmLvlField;
            }
            set {
                this.cRAIncmLvlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public CRAMilitaryCode_Type CRAMilitaryCode {
            get {
                return this.cRAMilitaryCodeField;
            }
            set {
                this.cRAMilitaryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public CRAMilitaryDesc_Type CRAMilitaryDesc {
            get {
                return this.cRAMilitaryDescField;
            }
            set {
                this.cRAMilitaryDescField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 has no IsNullable, so a null value is simply left out of the output rather than
        /// written as nil. At position 11 it divides the sequence: CRAStateCode through
        /// CRAMilitaryDesc come before it and CRACode through CRAOrigRenDt after it.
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public CRACode_Type CRACode {
            get {
                return this.cRACodeField;
            }
            set {
                this.cRACodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public CRADesc_Type CRADesc {
            get {
                return this.cRADescField;
            }
            set {
                this.cRADescField = value;
            }
        }
        
        /// <summary>
        /// CRAAnnIncmAmt and CRAOrigBal wrap decimal text, so their Value reads 0 when unset even
        /// though the wrapper object itself may be non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public CRAAnnIncmAmt_Type CRAAnnIncmAmt {
            get {
                return this.cRAAnnIncmAmtField;
            }
            set {
                this.cRAAnnIncmAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public CRAOrigLocCode_Type CRAOrigLocCode {
            get {
                return this.cRAOrigLocCodeField;
            }
            set {
                this.cRAOrigLocCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public CRAOrigLocDesc_Type CRAOrigLocDesc {
            get {
                return this.cRAOrigLocDescField;
            }
            set {
                this.cRAOrigLocDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public CRAOrigBal_Type CRAOrigBal {
            get {
                return this.cRAOrigBalField;
            }
            set {
                this.cRAOrigBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public CRAAnnIncmAboveMil_Type CRAAnnIncmAboveMil {
            get {
                return this.cRAAnnIncmAboveMilField;
            }
            set {
                this.cRAAnnIncmAboveMilField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public CRAPurchaseLn_Type CRAPurchaseLn {
            get {
                return this.cRAPurchaseLnField;
            }
            set {
                this.cRAPurchaseLnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public CRAId_Type CRAId {
            get {
                return this.cRAIdField;
            }
            set {
                this.cRAIdField = value;
            }
        }
        
        /// <summary>
        /// This is the last nullable element before Ver_2. Changing any Order value changes the
        /// sequence the serializer writes and expects when it reads.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public CRAOrigRenDt_Type CRAOrigRenDt {
            get {
                return this.cRAOrigRenDtField;
            }
            set {
                this.cRAOrigRenDtField = value;
            }
        }
        
        /// <summary>
        /// Like Ver_1, Ver_2 has no IsNullable, so a null leaves no element at all; at Order 22 it
        /// is the last named element, ahead of Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// XmlAnyElement collects elements in the given namespace that match no named property.
        /// Such unknown content is then written back out instead of being dropped. Order 23 places
        /// these elements after every named element. Elements from other namespaces are not
        /// gathered into this array.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=23)]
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
