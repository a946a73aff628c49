/*
 * Models a card information element that pairs a code and a description with a wrapped list of
 * EFTCardInfoRec_CType records, followed by a Ver_1 element and any unmatched elements from the
 * same namespace. Order fixes the child sequence from EFTSCCode through Any.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTCardInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private EFTSCCode_Type eFTSCCodeField;

        private EFTSCDesc_Type eFTSCDescField;

        private EFTCardInfoRec_CType[] eFTCardInfoArrayField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public EFTSCCode_Type EFTSCCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
        public EFTSCDesc_Type EFTSCDesc {
            set {
            }
        }
        
        /// <summary>
        /// The array is written as an EFTCardInfoArray wrapper element, and each of its children is
        /// named EFTCardInfoRec. IsNullable=true on the wrapper writes a null array as an xsi:nil
        /// element, while IsNullable=false on the items means a null entry is not written as a nil
        /// item.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTCardInfoRec", IsNullable=false)]
        public EFTCardInfoRec_CType[] EFTCardInfoArray {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=4, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
