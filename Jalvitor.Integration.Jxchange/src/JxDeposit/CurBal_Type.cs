/*
 * Holds one decimal amount for XML exchange: the number is the element's text, and the JHANull and
 * Rstr strings are its attributes. XmlSerializer creates it with the implicit parameterless
 * constructor and then fills each property from the element.
 */
using AutoMapper;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CurBal_Type : object, System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;
		
		private string rstrField;
		
		private decimal valueField;

        #region Public Properties

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { get; set; }

        /// <summary>
        /// XmlSerializer writes this in invariant form and keeps the decimal's scale, so 12.50m is
        /// written as 12.50.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public decimal Value { get; set; }
        #endregion

        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Private Methods

		protected void RaisePropertyChanged(string propertyName)
        {
			// Reading the delegate into a local first means a handler removed on another thread
			// between the check and the call cannot leave a null to invoke.
			var eventHandler = this.PropertyChanged;
			if ((eventHandler != null))
            {
				eventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}
}
