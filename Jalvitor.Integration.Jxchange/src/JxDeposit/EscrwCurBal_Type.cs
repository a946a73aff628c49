/*
 * Represents one decimal amount as the text of an XML element, with JHANull and Rstr carried as
 * attributes. The serializer creates it through the implicit parameterless constructor and then
 * assigns each property from the element.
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
	public sealed class EscrwCurBal_Type : object, System.ComponentModel.INotifyPropertyChanged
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
        /// Written in invariant culture with the scale preserved, so 1000.00m is written as 1000.00
        /// rather than 1000.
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
			// The copy to a local makes the null test and the invocation use the same delegate,
			// even under concurrent unsubscription.
			var eventHandler = this.PropertyChanged;
			if ((eventHandler != null))
            {
				eventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}
}
