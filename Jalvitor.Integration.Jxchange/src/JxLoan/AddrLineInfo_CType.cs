using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AddrLineInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AddrLine_Type addrLineField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// A null line is sent as xsi:nil="true" rather than being omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public AddrLine_Type AddrLine {
            get;
            set;
        }
        
        /// <summary>
        /// Omitted when null because IsNullable isn't set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        /// <summary>
        /// Holds extra elements in this namespace that aren't mapped to a member. It must stay last
        /// in Order.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
