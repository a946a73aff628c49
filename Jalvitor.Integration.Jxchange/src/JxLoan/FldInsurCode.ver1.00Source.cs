namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System.Xml.Serialization;

    /// <summary>
    /// Data describing Flood Insurance Rating.  Contains codes to indicate whether the property is in a flood zone, specific zone and characteristics of that zone. Ex. 'B', '2', or 'coastal flood with velocity hazard'—which is the name of a specific zone.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FldInsurCode_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;
		
		/// <summary>
		/// Both attributes are plain strings, and a null value means the attribute is left out.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		public string JHANull {
			set { }
		}

		[System.Xml.Serialization.XmlAttribute]
		public string Rstr
		{
			set { }
		}

		/// <summary>
		/// The code travels as the element's text content, while JHANull and Rstr go out as
		/// attributes on the same element.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value
		{
			set { }
		}

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is copied before the null check so that a subscriber removed between the
        /// test and the call causes no null invocation.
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
