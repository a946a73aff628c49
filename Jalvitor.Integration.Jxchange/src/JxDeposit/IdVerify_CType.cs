using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// One identity verification record. The Order attributes fix the element sequence from 0 to 7,
    /// and XmlSerializer requires every member to carry an Order once any member has one.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IdVerify_CType : System.ComponentModel.INotifyPropertyChanged {
        
        private IdVerifyDesc_Type idVerifyDescField;
        
        private IdVerifyCode_Type idVerifyCodeField;
        
        private IdVerifyVal_Type idVerifyValField;
        
        private IdVerifyBy_Type idVerifyByField;
        
        private IdIssueBy_Type idIssueByField;
        
        private IdVerifyQueryInfo_CType[] idVerifyQueryArrayField;
        
        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true means a null here is written as an element with xsi:nil, not left out.
        /// The same holds for the next four elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public IdVerifyDesc_Type IdVerifyDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public IdVerifyCode_Type IdVerifyCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public IdVerifyVal_Type IdVerifyVal {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public IdVerifyBy_Type IdVerifyBy {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public IdIssueBy_Type IdIssueBy {
            set {
            }
        }
        
        /// <summary>
        /// Query details are wrapped as IdVerifyQueryInfo items inside the array element. Null
        /// items are not allowed.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IdVerifyQueryInfo", IsNullable=false)]
        public IdVerifyQueryInfo_CType[] IdVerifyQueryArray {
            set {
            }
        }
        
        /// <summary>
        /// The Ver_1 element is not nillable, unlike the descriptive elements above it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// Unknown elements from the TPG namespace are collected here. This must stay at the
        /// highest Order.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            return;
        }
    }
}
