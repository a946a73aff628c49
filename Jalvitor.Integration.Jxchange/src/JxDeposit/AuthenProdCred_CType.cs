/*
 * Declares the XML shape of an authentication credential element in the TPG 2008 namespace, which
 * holds one WS-Security header child and raises PropertyChanged for listeners.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class AuthenProdCred_CType : INotifyPropertyChanged
	{
		private SecurityHeaderType securityField;

		/// <summary>
		/// This child element is written in the OASIS WS-Security secext namespace, not in the
		/// enclosing type's TPG namespace.
		/// </summary>
		[XmlElement(Namespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd", Order = 0)]
		public SecurityHeaderType Security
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
