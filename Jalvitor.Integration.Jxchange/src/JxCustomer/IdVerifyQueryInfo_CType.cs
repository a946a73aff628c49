/*
 * Maps one element to a fixed sequence of children for XmlSerializer: three typed elements, then
 * Ver_1, then any unmatched elements from the same namespace, read and written in the order set by
 * each Order value. Instances appear as the IdVerifyQueryInfo items of
 * IdVerify_CType.IdVerifyQueryArray.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IdVerifyQueryInfo_CType : System.ComponentModel.INotifyPropertyChanged {
        
        private IdVerifyQuery_Type idVerifyQueryField;
        
        private IdVerifyQueryVal_Type idVerifyQueryValField;
        
        private IdVerifyQueryDataType_Type idVerifyQueryDataTypeField;
        
        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Every element-mapped property here needs an Order value. XmlSerializer rejects a type
        /// where only some such members set Order, so a new property needs its own number in the
        /// sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IdVerifyQuery_Type IdVerifyQuery {
            get {
                return this.idVerifyQueryField;
            }
            set {
                this.idVerifyQueryField = value;
                this.RaisePropertyChanged("IdVerifyQuery");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IdVerifyQueryVal_Type IdVerifyQueryVal {
            get {
                return this.idVerifyQueryValField;
            }
            set {
                this.idVerifyQueryValField = value;
                this.RaisePropertyChanged("IdVerifyQueryVal");
            }
        }
        
        /// <summary>
        /// IsNullable=true makes a null value serialize as an empty element marked xsi:nil instead
        /// of being left out. IdVerifyQuery and IdVerifyQueryVal lack this setting, so they are
        /// simply omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public IdVerifyQueryDataType_Type IdVerifyQueryDataType {
            get {
                return this.idVerifyQueryDataTypeField;
            }
            set {
                this.idVerifyQueryDataTypeField = value;
                this.RaisePropertyChanged("IdVerifyQueryDataType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// On reading, elements in this namespace that match no property above are collected here
        /// in document order. On writing, they are emitted after Ver_1. Elements from other
        /// namespaces are not captured.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            return;
        }
    }
}
