/*
 * Maps a user-defined data block for XmlSerializer. UserDefInfo_CType holds text, code,
 * description, date and three free-form info elements, then Ver_1 and an Any catch-all, with an
 * OvrrdInstRtId attribute on the block itself. Each element's wrapper type puts Value in the text
 * and JHANull and Rstr in attributes. The date wrapper alone is DateTime-backed and serializes as
 * xs:date.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UserDefInfo_CType {
        
        private UserDefTxt_Type userDefTxtField;
        
        private UserDefCode_Type userDefCodeField;
        
        private UserDefDesc_Type userDefDescField;
        
        private UserDefDt_Type userDefDtField;
        
        private UserDefInfo_Type userDefInfo1Field;
        
        private UserDefInfo_Type userDefInfo2Field;
        
        private UserDefInfo_Type userDefInfo3Field;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        private string ovrrdInstRtIdField;
        
        /// <summary>
        /// The members at Order 0 through 6 set IsNullable, so a null one is still written as an
        /// xsi:nil element. Ver_1 and Any, which lack it, are omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public UserDefTxt_Type UserDefTxt {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public UserDefCode_Type UserDefCode {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public UserDefDesc_Type UserDefDesc {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public UserDefDt_Type UserDefDt {
            get;
            set;
        }

        /// <summary>
        /// UserDefInfo1, UserDefInfo2 and UserDefInfo3 share UserDefInfo_Type and are told apart
        /// only by element name. Renaming a property or swapping the Order values changes which XML
        /// element fills which property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public UserDefInfo_Type UserDefInfo1 {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public UserDefInfo_Type UserDefInfo2 {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public UserDefInfo_Type UserDefInfo3 {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }

        /// <summary>
        /// Attributes take no Order, so OvrrdInstRtId is written on the UserDefInfo_CType element
        /// itself whatever the child element sequence, and is left off when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OvrrdInstRtId {
            get;
            set;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UserDefTxt_Type {
        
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
    public sealed class UserDefCode_Type {
        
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
    public sealed class UserDefDesc_Type {
        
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
    public sealed class UserDefDt_Type {
        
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
        /// DataType="date" writes only the calendar date and drops any time of day, so a value
        /// holding 15:45 reads back at midnight of the same date. An unset Value writes the date of
        /// DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get;
            set;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UserDefInfo_Type {
        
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
}
