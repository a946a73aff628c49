/*
 * Groups the ACH payment fields into one XML complex element. Each of the thirteen ACH wrapper
 * properties maps to a child element, followed by Ver_1 and then by any extra elements. The Order
 * numbers 0 to 14 fix the child sequence that XmlSerializer writes, and the sequence it expects
 * when reading. Like the wrapper types it holds, the class is Serializable and implements
 * INotifyPropertyChanged.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    using System.ComponentModel;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHPmtInfo_CType : object, INotifyPropertyChanged {
        
        private ACHCompDiscrData_Type aCHCompDiscrDataField;
        
        private ACHCompEntryDesc_Type aCHCompEntryDescField;
        
        private ACHCompId_Type aCHCompIdField;
        
        private ACHCompName_Type aCHCompNameField;
        
        private ACHCrAcctId_Type aCHCrAcctIdField;
        
        private ACHCrName_Type aCHCrNameField;
        
        private ACHCrRtNum_Type aCHCrRtNumField;
        
        private ACHDrAcctId_Type aCHDrAcctIdField;
        
        private ACHDrName_Type aCHDrNameField;
        
        private ACHDrRtNum_Type aCHDrRtNumField;
        
        private ACHSendPreNoteCode_Type aCHSendPreNoteCodeField;
        
        private ACHStdEntryClass_Type aCHStdEntryClassField;
        
        private ACHTrnCode_Type aCHTrnCodeField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true makes XmlSerializer write a null here as an empty element with
        /// xsi:nil="true" instead of leaving it out. All thirteen ACH properties use this setting.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public ACHCompDiscrData_Type ACHCompDiscrData {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public ACHCompEntryDesc_Type ACHCompEntryDesc {
            set {
            }
        }
        
        /// <summary>
        /// Once Order is set on one member, XmlSerializer requires an Order on every element member
        /// of the class. A new property therefore needs its own number placed in the 0 to 14
        /// sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public ACHCompId_Type ACHCompId {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public ACHCompName_Type ACHCompName {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public ACHCrAcctId_Type ACHCrAcctId {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public ACHCrName_Type ACHCrName {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public ACHCrRtNum_Type ACHCrRtNum {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public ACHDrAcctId_Type ACHDrAcctId {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public ACHDrName_Type ACHDrName {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public ACHDrRtNum_Type ACHDrRtNum {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public ACHSendPreNoteCode_Type ACHSendPreNoteCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public ACHStdEntryClass_Type ACHStdEntryClass {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public ACHTrnCode_Type ACHTrnCode {
            set {
            }
        }
        
        /// <summary>
        /// IsNullable is not set here, unlike the ACH properties, so a null Ver_1 is left out of
        /// the output rather than written as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// When reading, elements in the declared namespace that match no earlier member are
        /// collected here as raw XmlElement nodes. When writing, they come last, after Ver_1,
        /// because of Order 14.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
