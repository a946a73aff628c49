/*
 * Wraps a date carried as the text of an XML element together with two optional string attributes,
 * JHANull and Rstr, and reports every property assignment through PropertyChanged.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	[Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class BallCallDt_Type : INotifyPropertyChanged
	{
		 private System.String jHANullField;
		 private System.String rstrField;
		 /// <summary>
		 /// A non-nullable DateTime: when never set it holds DateTime.MinValue, and that value is
		 /// still written as element text.
		 /// </summary>
		 private System.DateTime valueField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.String JHANull
		{
			get
			{
			    return this.jHANullField;
			}
			set
			{
			    this.jHANullField = value;
			    this.RaisePropertyChanged("JHANull");
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.String Rstr
		{
			get
			{
			    return this.rstrField;
			}
			set
			{
			    this.rstrField = value;
			    this.RaisePropertyChanged("Rstr");
			}
		}

		[System.Xml.Serialization.XmlTextAttribute(DataType="date")]
		public System.DateTime Value
		{
			get
			{
			    return this.valueField;
			}
			set
			{
			    this.valueField = value;
			    this.RaisePropertyChanged("Value");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		    // The handler list is copied to a local first, so the null check and the call use the
		    // same delegate even if another thread unsubscribes in between.
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}
}
