/*
 * Maps one element of the jXchange TPG 2008 namespace: JHANull and Rstr become string attributes
 * and Value becomes the element text. Every setter writes its backing field and then raises
 * PropertyChanged with the property name, so a handler reading the property sees the new value.
 * Raising goes through RaisePropertyChanged, which does nothing when there are no subscribers.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PurpCode_Type : object, System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;

        #region Public Properties

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull
        {
            get { return this.jHANullField; }
            // There is no equality check, so assigning the same value again still raises the
            // event.
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr
        {
            get { return this.rstrField; }
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        /// <summary>
        /// Value is an unchecked string, so any purpose code passes through as is.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string Value
        {
            get { return this.valueField; }
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }
        #endregion

        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Private Methods

		protected void RaisePropertyChanged(string propertyName)
        {
			// Snapshotting the delegate prevents a null dereference under a concurrent
			// unsubscribe.
			var eventHandler = this.PropertyChanged;
			if ((eventHandler != null))
            {
				// The sender is this instance and the argument holds the name given by the setter,
				// e.g. "Rstr".
				eventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}
}
