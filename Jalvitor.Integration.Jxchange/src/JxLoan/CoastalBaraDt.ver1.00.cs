/*
 * Maps one XML element whose text is a date to an object, binding the text to a DateTime Value and
 * the JHANull and Rstr attributes to the matching properties, with PropertyChanged available to
 * listeners.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System.Xml.Serialization;

    /// <summary>
    /// Data describing Date of Coastal Barrier Resources Act of 1982, Claim Denial Reversal.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CoastalBaraDt_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

        /// <summary>
        /// Both attributes take their XML names from the property names, JHANull and Rstr, because
        /// no name is passed to XmlAttribute.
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
		/// With DataType "date" the text is read and written as a year-month-day XML Schema date,
		/// and any time of day in the DateTime is not written.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
		public System.DateTime Value {
			set { }
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
