/*
 * Represents one XML element whose body is a calendar date, with optional JHANull and Rstr string
 * attributes, mapped by XmlSerializer.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;

    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MatDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;


        public event PropertyChangedEventHandler PropertyChanged;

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
        /// DataType date makes XmlSerializer write only the year, month and day, dropping any time
        /// of day, so a value read back comes out at midnight; a DateTime is never null, so an
        /// unset value writes the date of DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get;
            set;
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
