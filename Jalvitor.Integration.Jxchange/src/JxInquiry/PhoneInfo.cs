/*
 * Maps a phone entry and its value wrappers for XmlSerializer. PhoneInfo_CType has fourteen
 * members whose Order values 0 through 13 fix the child element sequence. The Ver_1 to Ver_4
 * elements sit between groups of fields, the MobPhoneInfo_CType block is nested as one child, and
 * the Any catch-all comes last. The wrapper types each put Value in the element text and their
 * string properties in attributes. The two contact-time wrappers hold DateTime values serialized
 * as xs:time.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PhoneInfo_CType {
        
        private PhoneNum_Type phoneNumField;
        
        private PhoneType_Type phoneTypeField;
        
        private PhoneTime_Type phoneTimeField;
        
        private PhoneExt_Type phoneExtField;
        
        private Ver_1_CType ver_1Field;
        
        private ConStartTime_Type conStartTimeField;
        
        private ConEndTime_Type conEndTimeField;
        
        private MobPhoneInfo_CType mobPhoneInfoField;
        
        private Ver_2_CType ver_2Field;
        
        private PrioritySeq_Type prioritySeqField;
        
        private Ver_3_CType ver_3Field;
        
        private PhoneNumDsp_Type phoneNumDspField;
        
        private Ver_4_CType ver_4Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Only these first four members set IsNullable, so a null here writes an xsi:nil element,
        /// while a null in any later member drops the element from the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public PhoneNum_Type PhoneNum {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public PhoneType_Type PhoneType {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public PhoneTime_Type PhoneTime {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public PhoneExt_Type PhoneExt {
            get;
            set;
        }

        /// <summary>
        /// The serializer writes elements in ascending Order, so a new member needs an Order value
        /// that places it in the intended spot among the Ver_N groups, and the later values shift
        /// to make room.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }

        /// <summary>
        /// The wrapper holds a non-nullable DateTime, so once a ConStartTime_Type object is
        /// present, its time text is always written, even if Value was never assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ConStartTime_Type ConStartTime {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ConEndTime_Type ConEndTime {
            get;
            set;
        }

        /// <summary>
        /// The whole MobPhoneInfo_CType block is nested as a single child element, and its own
        /// members are ordered independently inside it, starting again from Order 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public MobPhoneInfo_CType MobPhoneInfo {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_2_CType Ver_2 {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public PrioritySeq_Type PrioritySeq {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_3_CType Ver_3 {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public PhoneNumDsp_Type PhoneNumDsp {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_4_CType Ver_4 {
            get;
            set;
        }

        /// <summary>
        /// Order 13 is the final slot, so unrecognised elements in this namespace are written after
        /// Ver_4 and before the PhoneInfo_CType element closes.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PhoneNum_Type {
        
        private string jHANullField;
        
        private string srchTypeField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PhoneType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PhoneTime_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PhoneExt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConStartTime_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        /// <summary>
        /// DataType="time" writes only the time of day, so the date part of Value is lost on a
        /// round trip. A Value that was never set holds DateTime.MinValue and so writes midnight,
        /// 00:00:00.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="time")]
        public System.DateTime Value {
            get;
            set;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConEndTime_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get;
            set;
        }

        /// <summary>
        /// This uses the same xs:time mapping as ConStartTime_Type. Nothing in these types compares
        /// the end time with the start time.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="time")]
        public System.DateTime Value {
            get;
            set;
        }
    }
}
