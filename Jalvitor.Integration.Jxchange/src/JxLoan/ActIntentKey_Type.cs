/*
 * Wraps one string that is written as the text content of its element in the TPG 2008 namespace,
 * with no attributes; LOCModRequest carries an instance as its ActIntentKey body member.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[SerializableAttribute]
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ActIntentKey_Type : INotifyPropertyChanged
	{
		private string valueField;

		[XmlTextAttribute]
		public string Value{[MethodImplAttribute(MethodImplOptions.NoInlining)] get { return valueField; } [MethodImplAttribute(MethodImplOptions.NoInlining)] set { valueField = value; }}

		/// <summary>
		/// The field target keeps subscriber delegates out of binary serialization of the object.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event PropertyChangedEventHandler PropertyChanged;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ActIntentKey_Type()
		{}
	}
}
