namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MHPriceToOrigPct_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <summary>
        /// A decimal always has a value, so an unset amount is written as 0. Only JHANull can show
        /// that the value is absent. XmlSerializer writes decimals in the invariant culture, so
        /// 12.5 appears as "12.5" whatever the thread culture is.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) { }
    }
}
