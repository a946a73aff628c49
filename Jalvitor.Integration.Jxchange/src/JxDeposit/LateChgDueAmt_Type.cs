/*
 * Carries a due amount element of the jXchange TPG 2008 namespace: JHANull and Rstr become
 * attributes and Value the element text. Each one-line setter assigns its field and then raises
 * PropertyChanged with its own property name, so a subscriber sees the updated value. The event
 * fires on every assignment, including a repeat of the same value.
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
	public sealed class LateChgDueAmt_Type : object, System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;
		
		private string rstrField;
		
		/// <summary>
		/// Decimal keeps its scale, so 12.50 is written as "12.50" rather than "12.5".
		/// </summary>
		private decimal valueField;

        #region Public Properties

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { get { return this.jHANullField; } set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); } }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { get { return this.rstrField; } set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); } }

        /// <summary>
        /// Value cannot express a missing amount; an unset instance serializes as "0".
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public decimal Value { get { return this.valueField; } set { this.valueField = value; this.RaisePropertyChanged("Value"); } }
        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Field-like event: subscribers are combined in the order they are added, and
        /// RaisePropertyChanged reads the delegate directly inside the class.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Private Methods

		protected void RaisePropertyChanged(string propertyName)
        {
			// The delegate is copied so that the null check and the call see the same handler
			// list.
			var eventHandler = this.PropertyChanged;
			if ((eventHandler != null))
            {
				eventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}
}
