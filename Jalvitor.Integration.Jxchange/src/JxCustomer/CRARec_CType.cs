/*
 * Holds one record of CRA location, income and origination data as typed child elements that
 * XmlSerializer maps into the TPG 2008 namespace. Each property keeps its value in a private
 * backing field, and its setter calls RaisePropertyChanged with the property's own name. That
 * happens on every assignment, including one that repeats the current value. The event's add and
 * remove accessors store subscribers in a private delegate field, and RaisePropertyChanged reads
 * that field once before invoking it.
 */
using  System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    /// <summary>
    /// This is a sequence of child elements whose XML order is fixed by the Order values below.
    /// XmlSerializer rejects the type if any serialized member lacks an Order once one of them has
    /// it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class CRARec_CType : System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// The backing fields are listed in the same order as their properties' Order values, from
        /// 0 for the state code through 23 for Any. Only the attributes on the properties decide
        /// the wire order, so the order of these declarations has no effect on serialization.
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
        /// <summary>
        /// Ver_1 splits the members: the eleven before it take Orders 0 to 10, and the ten after it
        /// take Orders 12 to 21.
        /// </summary>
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
        /// <summary>
        /// This is an array, so PropertyChanged fires only when the whole array reference is
        /// replaced through Any. Changing an element inside the array raises nothing.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        /// <summary>
        /// Binary serialization skips this field, so event subscribers are never carried along with
        /// a serialized copy.
        /// </summary>
        [field:NonSerialized()]
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// With IsNullable set, a null member is still written as an empty element marked
        /// xsi:nil="true" instead of being left out. The same holds for each nullable member below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public CRAStateCode_Type CRAStateCode {
            // Getters only return the backing field and raise no event.
            get {
                return this.cRAStateCodeField;
            }
            // The setter stores the value before it raises the event, so a handler that reads
            // CRAStateCode sees the new value. No equality check is made: assigning the same
            // object twice raises two events, and assigning null raises one too.
            set {
                this.cRAStateCodeField = value;
                // Handlers and bindings compare PropertyChangedEventArgs.PropertyName against this
                // literal, so it must match the property name exactly. Renaming the property means
                // editing this string as well.
                this.RaisePropertyChanged("CRAStateCode");
            }
        }

        /// <summary>
        /// XmlSerializer writes members in ascending Order. Orders 0 to 21 are used without gaps,
        /// so a member inserted between two existing ones means renumbering every member after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
        public CRAStateDesc_Type CRAStateDesc {
            get {
                return this.cRAStateDescField;
            }
            set {
                this.cRAStateDescField = value;
                this.RaisePropertyChanged("CRAStateDesc");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public CRACountyCode_Type CRACountyCode {
            get {
                return this.cRACountyCodeField;
            }
            set {
                this.cRACountyCodeField = value;
                this.RaisePropertyChanged("CRACountyCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public CRACountyDesc_Type CRACountyDesc {
            get {
                return this.cRACountyDescField;
            }
            set {
                this.cRACountyDescField = value;
                this.RaisePropertyChanged("CRACountyDesc");
            }
        }

        /// <summary>
        /// The census tract is carried as a decimal, so tract text that does not parse as a number
        /// fails deserialization of the whole record.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true)]
        public CRACenTract_Type CRACenTract {
            get {
                return this.cRACenTractField;
            }
            set {
                this.cRACenTractField = value;
                this.RaisePropertyChanged("CRACenTract");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5, IsNullable=true)]
        public CRASMSACode_Type CRASMSACode {
            get {
                return this.cRASMSACodeField;
            }
            set {
                this.cRASMSACodeField = value;
                this.RaisePropertyChanged("CRASMSACode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6, IsNullable=true)]
        public CRASMSADesc_Type CRASMSADesc {
            get {
                return this.cRASMSADescField;
            }
            set {
                this.cRASMSADescField = value;
                this.RaisePropertyChanged("CRASMSADesc");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7, IsNullable=true)]
        public CRALoc_Type CRALoc {
            get {
                return this.cRALocField;
            }
            set {
                this.cRALocField = value;
                this.RaisePropertyChanged("CRALoc");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8, IsNullable=true)]
        public CRAIncmLvl_Type CRAIncmLvl {
            get {
                return this.cRAIncmLvlField;
            }
            set {
                this.cRAIncmLvlField = value;
                this.RaisePropertyChanged("CRAIncmLvl");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9, IsNullable=true)]
        public CRAMilitaryCode_Type CRAMilitaryCode {
            get {
                return this.cRAMilitaryCodeField;
            }
            set {
                this.cRAMilitaryCodeField = value;
                this.RaisePropertyChanged("CRAMilitaryCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10, IsNullable=true)]
        public CRAMilitaryDesc_Type CRAMilitaryDesc {
            get {
                return this.cRAMilitaryDescField;
            }
            set {
                this.cRAMilitaryDescField = value;
                this.RaisePropertyChanged("CRAMilitaryDesc");
            }
        }

        /// <summary>
        /// Ver_1 is not nullable, so when it is null the element is omitted rather than sent as
        /// nil. It marks where the later members start in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }

        /// <summary>
        /// CRACode starts the second run of nullable members after Ver_1. Every member from here
        /// through Order 21 carries IsNullable again.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12, IsNullable=true)]
        public CRACode_Type CRACode {
            get {
                return this.cRACodeField;
            }
            set {
                this.cRACodeField = value;
                this.RaisePropertyChanged("CRACode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13, IsNullable=true)]
        public CRADesc_Type CRADesc {
            get {
                return this.cRADescField;
            }
            set {
                this.cRADescField = value;
                this.RaisePropertyChanged("CRADesc");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14, IsNullable=true)]
        public CRAAnnIncmAmt_Type CRAAnnIncmAmt {
            get {
                return this.cRAAnnIncmAmtField;
            }
            set {
                this.cRAAnnIncmAmtField = value;
                this.RaisePropertyChanged("CRAAnnIncmAmt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15, IsNullable=true)]
        public CRAOrigLocCode_Type CRAOrigLocCode {
            get {
                return this.cRAOrigLocCodeField;
            }
            set {
                this.cRAOrigLocCodeField = value;
                this.RaisePropertyChanged("CRAOrigLocCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=16, IsNullable=true)]
        public CRAOrigLocDesc_Type CRAOrigLocDesc {
            get {
                return this.cRAOrigLocDescField;
            }
            set {
                this.cRAOrigLocDescField = value;
                this.RaisePropertyChanged("CRAOrigLocDesc");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=17, IsNullable=true)]
        public CRAOrigBal_Type CRAOrigBal {
            get {
                return this.cRAOrigBalField;
            }
            set {
                this.cRAOrigBalField = value;
                this.RaisePropertyChanged("CRAOrigBal");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=18, IsNullable=true)]
        public CRAAnnIncmAboveMil_Type CRAAnnIncmAboveMil {
            get {
                return this.cRAAnnIncmAboveMilField;
            }
            set {
                this.cRAAnnIncmAboveMilField = value;
                this.RaisePropertyChanged("CRAAnnIncmAboveMil");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=19, IsNullable=true)]
        public CRAPurchaseLn_Type CRAPurchaseLn {
            get {
                return this.cRAPurchaseLnField;
            }
            set {
                this.cRAPurchaseLnField = value;
                this.RaisePropertyChanged("CRAPurchaseLn");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=20, IsNullable=true)]
        public CRAId_Type CRAId {
            get {
                return this.cRAIdField;
            }
            set {
                this.cRAIdField = value;
                this.RaisePropertyChanged("CRAId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=21, IsNullable=true)]
        public CRAOrigRenDt_Type CRAOrigRenDt {
            get {
                return this.cRAOrigRenDtField;
            }
            set {
                this.cRAOrigRenDtField = value;
                this.RaisePropertyChanged("CRAOrigRenDt");
            }
        }

        /// <summary>
        /// Ver_2 is likewise omitted when null. Members after Ver_1 come after it in the XML, and
        /// Any follows Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }

        /// <summary>
        /// Any element in this namespace that matches no named member is collected here, at the end
        /// of the sequence. This lets unknown child elements survive a read and write.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=23)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                // Replacing Any raises the event like the named members do, even though these
                // elements have no property of their own.
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// The custom accessors store handlers in the explicitly declared field, because that field
        /// is the one carrying the NonSerialized marker.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {            add {
            // Delegate combination appends to the invocation list. A handler added twice runs
            // twice per change and needs two removals.
            this.propertyChangedHandler += value;
            }            remove {
                // Removing a handler that was never added, or removing null, leaves the list as it
                // was and throws nothing.
                this.propertyChangedHandler -= value;
            }
        }
        
        /// <summary>
        /// Every setter calls this after storing its field. The class is sealed, so despite being
        /// protected it can only be reached from this class's own members.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The field is read once into a local, so the null check and the call use the same
            // delegate. A handler removed between the two still gets this one invocation, and the
            // call never dereferences null.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                // The sender is this record, so a handler subscribed to several records can tell
                // which record changed, as well as which property.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
