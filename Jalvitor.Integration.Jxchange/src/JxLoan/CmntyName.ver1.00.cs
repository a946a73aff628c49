/*
 * Maps one XML element to an object, with the element's text bound to Value and its JHANull and
 * Rstr attributes bound to the matching properties; PropertyChanged notices go out through
 * RaisePropertyChanged.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System.Xml.Serialization;

    /// <summary>
    /// Data describing Community Name.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CmntyName_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// XmlAttribute with no name given uses the property name, so this binds to an attribute
        /// named JHANull.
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

		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value
		{
			set { }
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			// While no handler has subscribed the event field is null, so nothing is raised.
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
    }
}
