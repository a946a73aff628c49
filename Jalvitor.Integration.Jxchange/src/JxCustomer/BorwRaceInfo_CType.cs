/*
 * Groups six child elements for XmlSerializer under the namespace given in XmlType: two nullable
 * wrappers, BorwRaceDesc, Ver_1, Ver_2 and a catch-all Any array. Wrappers such as
 * BorwRaceType_Type carry their element text plus JHANull and Rstr attributes, so this class only
 * arranges where each child goes. The serializer writes the children in the order 0 to 5,
 * BorwRaceType first and Any last. Setters keep the instance passed in by reference and do not
 * validate it, so any child may be left null.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwRaceInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// IsNullable makes a null BorwRaceType come out as an empty element marked xsi:nil instead
        /// of being dropped. BorwRaceCode is handled the same way.
        /// </summary>
        private BorwRaceType_Type borwRaceTypeField;
        
        private BorwRaceCode_Type borwRaceCodeField;
        
        /// <summary>
        /// Ver_1, BorwRaceDesc and Ver_2 have no IsNullable, so a null one is left out of the XML
        /// entirely rather than written as nil.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private BorwRaceDesc_Type borwRaceDescField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// On read, this collects child elements in the same namespace that match no named
        /// property. On write, they are emitted after Ver_2, so content this class does not model
        /// survives a round trip.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public BorwRaceType_Type BorwRaceType {
            get {
                return this.borwRaceTypeField;
            }
            set {
                this.borwRaceTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
        public BorwRaceCode_Type BorwRaceCode {
            get {
                return this.borwRaceCodeField;
            }
            set {
                this.borwRaceCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public BorwRaceDesc_Type BorwRaceDesc {
            get {
                return this.borwRaceDescField;
            }
            set {
                this.borwRaceDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copying the delegate to a local before the check keeps a concurrent unsubscribe from
        /// causing a null call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
