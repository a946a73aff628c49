/*
 * Declares for XmlSerializer one TPG 2008 element whose text maps to Value and whose JHANull and
 * Rstr map to attributes, all three typed as string.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// The element is matched by this namespace when read, so text in another namespace will not
    /// bind to this type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class SerChgCycle_Type {
		
		private string jHANullField;
		
		private string rstrField;
		
		/// <summary>
		/// Typed as string, so cycle text of any form is accepted when read.
		/// </summary>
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

		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
	}
}
