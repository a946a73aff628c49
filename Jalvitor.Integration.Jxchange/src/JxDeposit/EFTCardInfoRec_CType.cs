/*
 * Describes one card record element as an ordered sequence of child elements in the jxchange TPG
 * 2008 namespace, each typed by its own *_Type or *_CType class. The Order values fix the sequence
 * in which XmlSerializer reads and writes the children. Ver_1 through Ver_4 sit between groups of
 * card fields, and Any comes last to hold extra elements. Instances appear as the items of
 * EFTCardInfo_CType.EFTCardInfoArray.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTCardInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private EFTCardText_Type eFTCardTextField;

        private EFTCardNum_Type eFTCardNumField;

        private EFTCardSufxNum_Type eFTCardSufxNumField;

        private EFTCardType_Type eFTCardTypeField;

        private POSCardIssuedNum_Type pOSCardIssuedNumField;

        private ATMCardIssuedNum_Type aTMCardIssuedNumField;

        private Ver_1_CType ver_1Field;

        private EFTCardStat_Type eFTCardStatField;

        private Ver_2_CType ver_2Field;

        private EFTCardStatType_Type eFTCardStatTypeField;

        private Ver_3_CType ver_3Field;

        private CustId_Type custIdField;

        private Ver_4_CType ver_4Field;

        private System.Xml.XmlElement[] anyField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Order numbers run from 0 to 13 without gaps. Once any member has an Order, XmlSerializer
        /// requires one on every serialized member, so a new element needs an Order and may need
        /// later numbers shifted. IsNullable=true means a null value is written as an empty element
        /// marked xsi:nil instead of being left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public EFTCardText_Type EFTCardText {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
        public EFTCardNum_Type EFTCardNum {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public EFTCardSufxNum_Type EFTCardSufxNum {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public EFTCardType_Type EFTCardType {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true)]
        public POSCardIssuedNum_Type POSCardIssuedNum {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, IsNullable=true)]
        public ATMCardIssuedNum_Type ATMCardIssuedNum {
            set {
            }
        }
        
        /// <summary>
        /// Ver_1 has no IsNullable, so a null here leaves the element out entirely instead of
        /// writing an xsi:nil element. Ver_2, Ver_3, CustId and Ver_4 follow the same rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7, IsNullable=true)]
        public EFTCardStat_Type EFTCardStat {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_2_CType Ver_2 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9, IsNullable=true)]
        public EFTCardStatType_Type EFTCardStatType {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_3_CType Ver_3 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public CustId_Type CustId {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_4_CType Ver_4 {
            set {
            }
        }
        
        /// <summary>
        /// Any holds child elements in the TPG 2008 namespace that match none of the named members
        /// above. Its Order of 13 places them after every named element.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=13, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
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
