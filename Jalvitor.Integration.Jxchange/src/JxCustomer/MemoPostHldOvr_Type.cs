/*
 * Wraps a string element value with JHANull and Rstr attributes for XmlSerializer and reports each
 * property assignment through INotifyPropertyChanged. The text and both attributes are
 * independent; setting one never changes the others.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class MemoPostHldOvr_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private string valueField;

		[XmlAttribute]
		public string JHANull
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

		[XmlAttribute]
		public string Rstr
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

		[XmlText]
		public string Value
		{
			get
			{
			    return this.valueField;
			}
			set
			{
			    // The field is updated before the event is raised, so a handler reading Value sees
			    // the new string.
			    this.valueField = value;
			    this.RaisePropertyChanged("Value");
			}
		}

		/// <summary>
		/// NonSerialized on the event's field keeps subscribers out of binary serialization of this
		/// Serializable type.
		/// </summary>
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}
}
