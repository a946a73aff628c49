/*
 * Holds one addenda record as an XML-serializable object: an optional ACHAddenda text element, a
 * Ver_1 element, and then any further elements in the same namespace, written in that order. Each
 * property setter stores the value first and then notifies PropertyChanged listeners.
 */
#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHAddendaInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// IsNullable on this member makes the serializer write a null value as an empty ACHAddenda
        /// element marked xsi:nil instead of leaving it out.
        /// </summary>
        private ACHAddenda_Type aCHAddendaField;
        
        /// <summary>
        /// Ver_1 has no IsNullable, so when this is null the element is omitted rather than written
        /// as nil.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// On reading, this receives elements in the jxchange namespace that match no other member,
        /// and on writing it emits them after Ver_1, so unrecognised content survives a round trip.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        #pragma warning disable 67
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #pragma warning restore 67
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public ACHAddenda_Type ACHAddenda {
            get {
                return this.aCHAddendaField;
            }
            set { this.aCHAddendaField = value; RaisePropertyChanged("ACHAddenda"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set { this.ver_1Field = value; RaisePropertyChanged("Ver_1"); }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set { this.anyField = value; RaisePropertyChanged("Any"); }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate first means a listener removed between the null check and the
            // call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
