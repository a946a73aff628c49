using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
	/// Same attribute-plus-text shape as SerChgLvl_Type, but the text is read as a date.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class SerChgWavExpDt_Type {
		
		private string jHANullField;
		
		private string rstrField;
		
		private System.DateTime valueField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		/// <summary>
		/// DataType "date" writes only the calendar part in xs:date form, so any time of day is not
		/// carried over. Text that is not a valid xs:date fails deserialization.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute(DataType="date")]
		public System.DateTime Value {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
	}
}
