namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System.Xml.Serialization;

    /// <summary>
    /// Data describing the Federal Emergency Management Agency (FEMA) issued map panel ID. An area that has been identified as having a particular level of flood risk as part of an FHBM (Flood Hazard Boundary Map) or FIRM (Flood Insurance Rating Map). The SFHA is the basis for the regulatory requirements of the NFIP. A mandatory purchase requirement applies in these zones. The zone includes Insurance Rate zones. Derived from the FEMA 5088 data sources. Derived from the Zone Designator from the Flood Insurance Specific Rate Map panel format fields, as shown in the example map image.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FldZoneDtrId_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// JHANull and Rstr are written as XML attributes, and a null value leaves the attribute
        /// out.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
		public string JHANull
		{
			set { }
		}

		[System.Xml.Serialization.XmlAttribute]
		public string Rstr
		{
			set { }
		}

		/// <summary>
		/// The zone designator is serialized as raw element text. It is a string, so designators
		/// mixing letters and digits are kept exactly as supplied.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value
		{
			set { }
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The handler is copied to a local first, so the null check and the invocation refer to
		/// the same delegate even if subscribers change meanwhile.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
    }
}
