using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	/// <summary>
	/// Wire type for a value plus two optional attributes, placed in the jXchange TPG namespace so
	/// it matches the service schema.
	/// </summary>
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
			set
			{
			}
		}

		[XmlAttribute]
		public string Rstr
		{
			set
			{
			}
		}

		[XmlText]
		public string Value
		{
			set
			{
			}
		}

		/// <summary>
		/// The event field is excluded from runtime serialization, so subscribed listeners are
		/// never carried along with the data.
		/// </summary>
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
}
