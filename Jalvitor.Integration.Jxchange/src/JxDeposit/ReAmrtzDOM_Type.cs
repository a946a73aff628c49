/*
 * Models one element in the namespace set by XmlType whose text is a whole number, with JHANull
 * and Rstr attributes, shaped for XmlSerializer and declaring INotifyPropertyChanged.
 */
using System;
using System.Xml.Serialization;


namespace Jalvitor.Integration.Jxchange.JxDeposit {

	[Serializable]
	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ReAmrtzDOM_Type : System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        private int valueField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

	    /// <summary>
	    /// XmlAttribute maps JHANull to an attribute of the same name on the owning element; Rstr
	    /// is mapped the same way.
	    /// </summary>
	    [XmlAttribute()]
        public string JHANull
	    {
	         set { }
	    }
        [XmlAttribute()]

        public string Rstr
	    {
	         set { }
	    }
		/// <summary>
		/// XmlText maps Value to the element's text as xs:int, so text such as 2.5 or anything
		/// above 2147483647 cannot be read into it.
		/// </summary>
		[XmlText()]

        public int Value
	    {
	         set { }
	    }	
	    /// <summary>
	    /// Custom add and remove accessors replace the default field-backed event, so subscription
	    /// goes only through these bodies.
	    /// </summary>
	    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
	    {
	         add { }
	         remove { }
	    }
	    
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
