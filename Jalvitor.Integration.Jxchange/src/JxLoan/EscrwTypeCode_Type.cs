/*
 * Holds a string code as element text and notifies subscribers through INotifyPropertyChanged
 * whenever Value is assigned.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[SerializableAttribute]
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class EscrwTypeCode_Type : INotifyPropertyChanged
	{
		private string valueField;

		/// <summary>
		/// The event fires on every assignment, even when the new string equals the old one, so
		/// assigning the same code twice raises two notifications.
		/// </summary>
		[XmlTextAttribute]
		public string Value{[MethodImplAttribute(MethodImplOptions.NoInlining)] get { return valueField; } [MethodImplAttribute(MethodImplOptions.NoInlining)] set { valueField = value; RaisePropertyChanged("Value"); }}

		[field: NonSerializedAttribute()]
		public event PropertyChangedEventHandler PropertyChanged;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
			// Copying the delegate to a local first means a subscriber removed after the null
			// check cannot make the call throw.
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EscrwTypeCode_Type()
		{}
	}
}
