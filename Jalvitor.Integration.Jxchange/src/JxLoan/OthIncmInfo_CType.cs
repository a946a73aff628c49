/*
 * Describes, for XmlSerializer, an element with four named children in a fixed sequence:
 * OthIncmFreq, OthIncmAmt, OthIncmCode and OthIncmSrcCode at Orders 0 to 3. Ver_1 follows at 4,
 * and Any at 5 takes further elements from the same namespace. The class raises change notices
 * through INotifyPropertyChanged.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public  sealed  class OthIncmInfo_CType : System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// The element is named OthIncmFreq, after the property, even though its content type is
        /// TermUnits_Type.
        /// </summary>
        private TermUnits_Type othIncmFreqField;

        private OthIncmAmt_Type othIncmAmtField;

        private OthIncmCode_Type othIncmCodeField;

        private OthIncmSrcCode_Type othIncmSrcCodeField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TermUnits_Type OthIncmFreq
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public OthIncmAmt_Type OthIncmAmt
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public OthIncmCode_Type OthIncmCode
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public OthIncmSrcCode_Type OthIncmSrcCode
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any
        {
            // Only unrecognised elements in the XmlType namespace land in this array, after all
            // named children.
            set
            {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
