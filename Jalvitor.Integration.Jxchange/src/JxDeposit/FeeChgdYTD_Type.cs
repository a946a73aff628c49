/*
 * Models one element in the namespace set by XmlType holding a decimal amount as its text, plus
 * JHANull and Rstr attributes, for XmlSerializer, and declares INotifyPropertyChanged.
 */
using System;
using System.Xml.Serialization;


namespace Jalvitor.Integration.Jxchange.JxDeposit {

	[Serializable]
	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FeeChgdYTD_Type : System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

	    /// <summary>
	    /// JHANull and Rstr each become an attribute named after the property on the same element
	    /// that carries Value as text.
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
		/// XmlText sends Value to the element's text as xs:decimal in invariant form, so 0.5 is
		/// written as 0.5, not 0,5, under any locale.
		/// </summary>
		[XmlText()]

        public decimal Value
	    {
	         set { }
	    }	
	    /// <summary>
	    /// Explicit accessors stand in for the compiler-generated event field; handlers pass only
	    /// through these bodies.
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
