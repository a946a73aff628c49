using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Child elements must appear in the Order given, 0 to 4; XmlSerializer writes them in that
    /// order and expects it on read, so renumbering changes the wire format.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDueInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TermCnt_Type pastDueTermField;
        
        private TermUnits_Type pastDueTermUnitsField;
        
        private PastDueCntLTD_Type pastDueCntLTDField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable lets a null here be written as an element marked xsi:nil instead of being
        /// left out, so the receiver can tell "sent as null" from "absent".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public TermCnt_Type PastDueTerm {
            get => this.pastDueTermField;
            set {
                this.pastDueTermField = value;
                this.RaisePropertyChanged("PastDueTerm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
        public TermUnits_Type PastDueTermUnits {
            get => this.pastDueTermUnitsField;
            set {
                this.pastDueTermUnitsField = value;
                this.RaisePropertyChanged("PastDueTermUnits");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public PastDueCntLTD_Type PastDueCntLTD {
            get => this.pastDueCntLTDField;
            set {
                this.pastDueCntLTDField = value;
                this.RaisePropertyChanged("PastDueCntLTD");
            }
        }
        
        /// <summary>
        /// Without IsNullable, a null Ver_1 is simply omitted from the output rather than sent as a
        /// nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            get => this.ver_1Field;
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// Any collects elements in the given namespace that no property above matches, so newer
        /// fields survive a read and write round trip instead of being dropped. It must stay last,
        /// after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any {
            get => this.anyField;
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The local copy stops a concurrent unsubscribe from causing a null call. Setters notify
        /// even when assigned the same value.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
