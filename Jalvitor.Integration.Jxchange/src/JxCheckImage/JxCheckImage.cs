/*
 * Defines the XML shapes for a check-image search call: one search message going out and one reply
 * coming back, plus small wrapper types for individual values. Each message class is a WCF message
 * contract: its body is wrapped in a single named element, and its members are written in the
 * service's XML namespace in the sequence set by their Order numbers. The value wrappers turn a
 * CLR string into an element's text, with optional attributes alongside. The reply repeats each
 * search criterion of the request under the same Order, then inserts the result array and moves
 * the trailing members one position later.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCheckImage {
    
    
    /// <summary>
    /// Maps one element whose text comes from Value and whose two attributes come from JHANull and
    /// Rstr. For example, Value "1234" with Rstr "X" serializes as an element carrying Rstr="X" and
    /// the text 1234; an attribute whose property is null is left off. The element's own name comes
    /// from the member that holds the instance, not from this type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkNum_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// A null JHANull or Rstr makes XmlSerializer write no attribute at all, so readers cannot
        /// tell a null from an absent attribute.
        /// </summary>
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
        /// XmlText puts this string directly into the element body, so the type has no child
        /// elements of its own.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// This and the three text-only wrappers that follow share one shape: the string in Value
    /// becomes the whole element text. None of them carries attributes, so only the element name,
    /// set by the owning member, tells them apart on the wire.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkImgSrcCodeDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Same text-only pattern as the source code description above; it is a separate type so the
    /// service schema can name it separately.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkImgSubSrcCodeDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Another text-only wrapper; any value in Value is written as element text with no attributes
    /// and no validation here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ItemProcEndor_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Text-only wrapper like the ones above; an empty string still produces the element, while a
    /// null Value produces an empty element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ProcCntlFld_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Builds the search request body: IsWrapped with WrapperName puts every member inside one
    /// ChkImgSrch element, and each Order value fixes that member's position among its siblings.
    /// Changing an Order number reorders the XML, so a change must follow the sequence the service
    /// expects.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChkImgSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    internal sealed class ChkImgSrchRequest {
        
        /// <summary>
        /// IsNullable=true makes a null criterion appear as an element marked xsi:nil="true"
        /// instead of being left out, so every criterion element is present in the message whether
        /// it has a value or not.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public StartDt_Type StartDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EndDt_Type EndDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LowAmt_Type LowAmt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public HighAmt_Type HighAmt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TrnCodeCode_Type TrnCodeCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TrnType_Type TrnType;
        
        /// <summary>
        /// The two check number members sit next to each other at Order 8 and 9, just as the two
        /// date members (2 and 3) and the two amount members (4 and 5) do.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkNumStart_Type ChkNumStart;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkNumEnd_Type ChkNumEnd;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RtNum_Type RtNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkImgSrcCode_Type ChkImgSrcCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkImgSubSrcCode_Type ChkImgSubSrcCode;
        
        /// <summary>
        /// Custom is the last named member of the request; its Order of 13 places it after all the
        /// search criteria.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// XmlAnyElement collects any extra elements in the service namespace into this array on
        /// reading and writes them back on sending. Its Order of 15 places it after Custom.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Maps the reply body inside a ChkImgSrchResponse wrapper. Members 1 through 12 mirror the
    /// request's criteria under the same names and Order numbers. The result array then takes Order
    /// 13, which moves Custom and Any one step later than in the request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChkImgSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    internal sealed class ChkImgSrchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public StartDt_Type StartDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EndDt_Type EndDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LowAmt_Type LowAmt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public HighAmt_Type HighAmt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TrnCodeCode_Type TrnCodeCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TrnType_Type TrnType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkNumStart_Type ChkNumStart;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkNumEnd_Type ChkNumEnd;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RtNum_Type RtNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkImgSrcCode_Type ChkImgSrcCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkImgSubSrcCode_Type ChkImgSubSrcCode;
        
        /// <summary>
        /// XmlArray plus XmlArrayItem yields an outer ChkImgSrchArray element containing one
        /// ChkImgSrchInfo child per entry. A null array is written as a nil outer element. Because
        /// the item IsNullable is false, null entries inside the array produce no child element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ChkImgSrchInfo", IsNullable=false)]
        public ChkImgSrchInfo_CType[] ChkImgSrchArray;
        
        /// <summary>
        /// Custom follows the result array here, so it is Order 14 in the reply but 13 in the
        /// request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Catches unrecognized elements in the service namespace after Custom. Order 16 keeps it
        /// behind every named member of the reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=16)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
