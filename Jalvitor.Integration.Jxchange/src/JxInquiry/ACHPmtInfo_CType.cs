/*
 * Groups thirteen ACH child elements, followed by Ver_1 and an open Any array, into one complex
 * XML element. Order values 0 through 14 fix that sequence on the wire. The shown child types each
 * wrap a text value with JHANull and Rstr attributes, and ACHCompName adds SrchType. The thirteen
 * ACH children are all declared nullable, so null values go out as explicit nil elements. Ver_1
 * has no such flag.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHPmtInfo_CType {
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public ACHCompDiscrData_Type ACHCompDiscrData {
            // Order is set on every member, and XmlSerializer rejects a type where only some
            // members carry Order, so a new member needs its own unique Order value.
            // IsNullable=true writes a null value as an empty element marked xsi:nil="true"
            // instead of omitting it. This lets a reader tell an explicit null from an absent
            // field.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public ACHCompEntryDesc_Type ACHCompEntryDesc {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public ACHCompId_Type ACHCompId {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public ACHCompName_Type ACHCompName {
            // This child's type is the one shown wrapper here with an extra SrchType attribute
            // besides JHANull and Rstr.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public ACHCrAcctId_Type ACHCrAcctId {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public ACHCrName_Type ACHCrName {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public ACHCrRtNum_Type ACHCrRtNum {
            // ACHCrRtNum keeps position 6, between the credit name and the debit account id.
            // Reordering the Order values changes the element sequence the schema expects.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public ACHDrAcctId_Type ACHDrAcctId {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public ACHDrName_Type ACHDrName {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public ACHDrRtNum_Type ACHDrRtNum {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public ACHSendPreNoteCode_Type ACHSendPreNoteCode {
            // ACHSendPreNoteCode, ACHStdEntryClass and ACHTrnCode follow the debit fields as
            // positions 10 to 12, each nullable like the members before them.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public ACHStdEntryClass_Type ACHStdEntryClass {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public ACHTrnCode_Type ACHTrnCode {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_1_CType Ver_1 {
            // Ver_1 omits IsNullable, so unlike the thirteen members before it, a null value means
            // the element is left out entirely, not sent as nil.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
        public System.Xml.XmlElement[] Any {
            // Any is declared to hold, after Ver_1, elements from the same namespace that match
            // none of the named members. On deserialization, such extra elements then land here
            // instead of being dropped.
            set {
            }
        }
    }
}
