/*
 * Defines an XML record of eight typed child elements plus a trailing catch-all list, serialized
 * by XmlSerializer in a fixed order. Five code and date elements, each nullable, are interleaved
 * with Ver_1, Ver_2 and Ver_3, which are not nullable. A null nullable member is therefore written
 * as a nil element, while a null Ver_n member is left out. Each setter stores its value and then
 * calls RaisePropertyChanged with the property's name, and notifications fire even when the value
 * is unchanged.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepStmtInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private IncCombStmt_Type incCombStmtField;
        
        private StmtPasCode_Type stmtPasCodeField;
        
        private StmtFreqCode_Type stmtFreqCodeField;
        
        private Ver_1_CType ver_1Field;
        
        private StmtCycle_Type stmtCycleField;
        
        private Ver_2_CType ver_2Field;
        
        private LastStmtDt_Type lastStmtDtField;
        
        private Ver_3_CType ver_3Field;
        
        /// <summary>
        /// Filled during deserialization with elements of the type's namespace that no typed member
        /// claims. Its contents are written back after Ver_3, preserving unknown content across a
        /// round trip.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// Every element member carries an Order, as XmlSerializer demands once any member uses
        /// one, so IncCombStmt is always written first. IsNullable makes a null value appear as an
        /// empty element with xsi:nil="true".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public IncCombStmt_Type IncCombStmt {
            get {
                return this.incCombStmtField;
            }
            set {
                this.incCombStmtField = value;
                this.RaisePropertyChanged("IncCombStmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public StmtPasCode_Type StmtPasCode {
            get {
                return this.stmtPasCodeField;
            }
            set {
                this.stmtPasCodeField = value;
                this.RaisePropertyChanged("StmtPasCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public StmtFreqCode_Type StmtFreqCode {
            get {
                return this.stmtFreqCodeField;
            }
            set {
                this.stmtFreqCodeField = value;
                this.RaisePropertyChanged("StmtFreqCode");
            }
        }
        
        /// <summary>
        /// Ver_1 sits at position 3, after the three leading nullable elements. With no IsNullable,
        /// it is dropped from the output when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public StmtCycle_Type StmtCycle {
            get {
                return this.stmtCycleField;
            }
            set {
                this.stmtCycleField = value;
                this.RaisePropertyChanged("StmtCycle");
            }
        }
        
        /// <summary>
        /// Ver_2 at position 5 separates StmtCycle from LastStmtDt. Inserting a new element before
        /// it would require renumbering every later Order value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public LastStmtDt_Type LastStmtDt {
            get {
                return this.lastStmtDtField;
            }
            set {
                this.lastStmtDtField = value;
                this.RaisePropertyChanged("LastStmtDt");
            }
        }
        
        /// <summary>
        /// Ver_3 at position 7 is the last typed element, so only the catch-all list can follow it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }
        
        /// <summary>
        /// A null or empty array writes nothing at this last position.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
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
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        /// <summary>
        /// Called from each setter after the field is written. It works on a local copy of the
        /// delegate so that an unsubscribe on another thread cannot leave a null to invoke.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
