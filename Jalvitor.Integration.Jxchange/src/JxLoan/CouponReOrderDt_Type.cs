/*
 * Describes an element in the TPG 2008 namespace whose text is a DateTime serialized as xs:date,
 * with JHANull and Rstr as string attributes. The type implements INotifyPropertyChanged.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CouponReOrderDt_Type : INotifyPropertyChanged
	{
		 private System.String jHANullField;
		 private System.String rstrField;
		 /// <summary>
		 /// DateTime is a value type, so this field starts at DateTime.MinValue rather than null.
		 /// </summary>
		 private System.DateTime valueField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.String JHANull
		{
			set
			{
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.String Rstr
		{
			set
			{
			}
		}

		/// <summary>
		/// DataType "date" writes only the calendar date as element text, so any time of day is
		/// dropped.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute(DataType="date")]
		public System.DateTime Value
		{
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
}
