/*
 * Groups OffCodeText, OffCode, OffDesc and a Ver_1 block into one XML record, written in the order
 * their Order values give. Any collects extra elements in the same namespace after those four. The
 * serializer creates the record with the implicit parameterless constructor and assigns each child
 * element to its property as it reads.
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
	public sealed class OffInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged
	{
		private OffCodeText_Type offCodeTextField;
		
		private OffCode_Type offCodeField;
		
		private OffDesc_Type offDescField;
		
		private Ver_1_CType ver_1Field;
		
		private System.Xml.XmlElement[] anyField;

        #region Public Properties

        /// <summary>
        /// IsNullable true means a null here is written as an empty element marked xsi:nil rather
        /// than being left out, and such an element reads back as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
        public OffCodeText_Type OffCodeText { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
        public OffCode_Type OffCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        public OffDesc_Type OffDesc { get; set; }

        /// <summary>
        /// Without IsNullable, a null Ver_1 is simply omitted from the written record.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public Ver_1_CType Ver_1 { get; set; }

        /// <summary>
        /// Unrecognized elements in this namespace that follow the known children are captured here
        /// as raw XML on reading and are written back unchanged after them.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        public System.Xml.XmlElement[] Any { get; set; }
        #endregion

        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Private Methods

		protected void RaisePropertyChanged(string propertyName)
        {
			var eventHandler = this.PropertyChanged;
			if ((eventHandler != null))
            {
				eventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}
}
