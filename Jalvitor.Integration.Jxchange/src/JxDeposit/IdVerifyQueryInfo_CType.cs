using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// One query detail of an identity verification. The element sequence is fixed by Order from 0
    /// to 4, with the Any element last.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IdVerifyQueryInfo_CType : System.ComponentModel.INotifyPropertyChanged {
        
        private IdVerifyQuery_Type idVerifyQueryField;
        
        private IdVerifyQueryVal_Type idVerifyQueryValField;
        
        private IdVerifyQueryDataType_Type idVerifyQueryDataTypeField;
        
        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Not declared nillable, so a null here is not written as xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IdVerifyQuery_Type IdVerifyQuery {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IdVerifyQueryVal_Type IdVerifyQueryVal {
            set {
            }
        }
        
        /// <summary>
        /// The only nillable member in this type, so a null data type is written as an element with
        /// xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public IdVerifyQueryDataType_Type IdVerifyQueryDataType {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// Unknown elements from the TPG namespace are collected here. New members must take an
        /// Order below this one.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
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
