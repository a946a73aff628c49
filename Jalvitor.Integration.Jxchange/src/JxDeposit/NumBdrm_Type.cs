/*
 * Carries an int value and two string attributes as set-only properties, so code outside the class
 * can assign them but cannot read them back through this type's members. It has no Serializable
 * attribute and no change notification.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NumBdrm_Type
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Same Int32 binding as NumRentalUnit_Type. A missing value and 0 both leave this field at
        /// 0.
        /// </summary>
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            // Assigning here overwrites the count with no range check, and negative numbers are
            // stored as given.
            set
            {
                this.valueField = value;
            }
        }
    }
}
