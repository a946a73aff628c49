/*
 * Maps a name structure in the TPG 2008 namespace as an ordered element sequence: ComName,
 * FirstName, MiddleName, LastName, x_PersonName and Ver_1, followed by any other elements in the
 * same namespace. ComName_Type, the one part type defined here, is a text element carrying
 * JHANull, SrchType and Rstr attributes.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PersonName_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ComName_Type comNameField;
        
        private FirstName_Type firstNameField;
        
        private MiddleName_Type middleNameField;
        
        private LastName_Type lastNameField;

        private x_PersonName_CType x_PersonNameField;

        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true makes XmlSerializer write a null reference as an element marked xsi:nil
        /// instead of leaving it out. Order is set on every element member, which XmlSerializer
        /// requires once any one of them uses it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public ComName_Type ComName {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public FirstName_Type FirstName {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public MiddleName_Type MiddleName {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public LastName_Type LastName {
            set {
            }
        }

        /// <summary>
        /// x_PersonName has no IsNullable, so a null value is simply left out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public x_PersonName_CType x_PersonName {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }

        /// <summary>
        /// XmlAnyElement collects, on reading, any elements in this namespace that match no member
        /// above, and writes them back after Ver_1 because they come last at Order 6.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// ComName_Type follows the address text types but adds SrchType, declared between JHANull and
    /// Rstr.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ComName_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string srchTypeField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
