/*
 * Defines the XmlSerializer mapping for a mobile phone details block and several small value
 * wrappers, all in the one XML namespace named by every XmlType attribute here. MobPhoneInfo_CType
 * is the aggregate: each of its properties becomes a child element, and the elements are written
 * in ascending Order, ending with a Ver_1 element and then the Any array. Each *_Type wrapper maps
 * its Value to the element's text and its other properties to attributes. PrioritySeq_Type,
 * PhoneNumDsp_Type and Ver_4_CType appear as members of PhoneInfo_CType.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MobPhoneInfo_CType {
        
        private MobPrvdCode_Type mobPrvdCodeField;
        
        private MobPrvdCodeDesc_Type mobPrvdCodeDescField;
        
        private MobPrvdDom_Type mobPrvdDomField;
        
        private MobBB_Type mobBBField;
        
        private MobSendTestText_Type mobSendTestTextField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true makes a null property serialize as an element carrying xsi:nil="true"
        /// instead of being left out, and the first five members all behave this way. No
        /// ElementName is given, so each element name is the property name, and renaming a property
        /// changes the XML that is read and written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public MobPrvdCode_Type MobPrvdCode {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public MobPrvdCodeDesc_Type MobPrvdCodeDesc {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public MobPrvdDom_Type MobPrvdDom {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public MobBB_Type MobBB {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public MobSendTestText_Type MobSendTestText {
            get;
            set;
        }

        /// <summary>
        /// Ver_1 has no IsNullable, so when it is null it is omitted entirely rather than written
        /// as nil. Once any element member of a class sets Order, XmlSerializer requires every
        /// element member, Any included, to set one too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }

        /// <summary>
        /// On read, Any collects child elements in this namespace that match no named member, and
        /// on write it emits them again, so unrecognised content survives a round trip. Elements
        /// from other namespaces are not captured by this array.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MobPrvdCode_Type {
        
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
    public sealed class MobPrvdCodeDesc_Type {
        
        private string jHANullField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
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
    public sealed class MobPrvdDom_Type {
        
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
    public sealed class MobBB_Type {
        
        private string jHANullField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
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
    public sealed class MobSendTestText_Type {
        
        private string jHANullField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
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
    public sealed class PrioritySeq_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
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
        public int Value {
            get;
            set;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PhoneNumDsp_Type {
        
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
    
    /// <summary>
    /// Ver_4_CType has no members, so a non-null instance serializes as an empty element, and any
    /// content found inside it on read is not kept.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Ver_4_CType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AddlNameStat_Type {
        
        private string jHANullField;

        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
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
