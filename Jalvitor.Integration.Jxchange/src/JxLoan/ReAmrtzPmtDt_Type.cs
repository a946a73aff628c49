using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[Serializable]
	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ReAmrtzPmtDt_Type : System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        private System.DateTime valueField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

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
		/// DataType date writes xs:date, year-month-day only; any time of day on Value is not
		/// carried and comes back as midnight after a round trip.
		/// </summary>
		[XmlText(DataType="date")]

        public System.DateTime Value
	    {
	         set { }
	    }	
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
