/*
 * Maps an error-override element in the TPG 2008 namespace as a sequence: an ErrCode child, then a
 * Ver_1 child, then any further elements from the same namespace.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ErrOvrRd_CType : INotifyPropertyChanged
	{
		private ErrCode_Type errCodeField;

		private Ver_1_CType ver_1Field;

		private XmlElement[] anyField;

		[XmlElement(Order = 0)]
		public ErrCode_Type ErrCode
		{
			set
			{
			}
		}

		[XmlElement(Order = 1)]
		public Ver_1_CType Ver_1
		{
			set
			{
			}
		}

		/// <summary>
		/// XmlAnyElement gathers elements in this namespace that match no named member. Order 2
		/// places them after Ver_1, so extra content is kept when reading.
		/// </summary>
		[XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
		public XmlElement[] Any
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
