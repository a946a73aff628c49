/*
 * Maps one entry of the flood zone identifier array to an object: a FldZoneId_Type child at Order
 * 0, a Ver_1 child at Order 1, and any further elements of the type's namespace at Order 2, read
 * and written in that sequence.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System.Xml.Serialization;

    /// <summary>
    /// Flood Zone Identifier Information.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FldZoneIdInfo_CType : System.ComponentModel.INotifyPropertyChanged
    {
        private FldZoneId_Type fldZoneIdField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

		/// <summary>
		/// IsNullable true writes a null FldZoneId as an element marked xsi:nil, while Ver_1 below
		/// has no IsNullable and is left out when null.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 0, IsNullable = true)]
		public FldZoneId_Type FldZoneId
		{
			set { }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
		public Ver_1_CType Ver_1
		{
			set { }
		}

		/// <summary>
		/// Child elements of this namespace that match neither member above are kept here as raw
		/// XmlElement nodes and written after Ver_1.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute(Order = 2, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any {
			set { }
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			// Reading the event into a local first means a handler removed on another thread
			// cannot cause a null reference between the check and the call.
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
    }
}
