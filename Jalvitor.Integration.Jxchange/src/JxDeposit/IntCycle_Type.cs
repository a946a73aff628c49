using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
	/// Same shape as the other wrappers, but the text content must parse as a 32-bit integer.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class IntCycle_Type {
		
		private string jHANullField;
		
		private string rstrField;
		
		private int valueField;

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
		/// Because the text is held as an int, text that is not numeric or is out of the int range
		/// makes deserialization throw. An empty value cannot be told apart from zero once the
		/// field is set.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public int Value {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
	}
}
