using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
	/// Wrapper for one text value plus two optional XML attributes. JHANull and Rstr become
	/// attributes on the element, and Value becomes its text content.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class SerChgLvl_Type {
		
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;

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
		/// XmlText puts the value in the element body, not in a child element. A class may have
		/// only one XmlText member.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
	}
}
