/*
 * Reads the dueDate and amount attributes of its element as raw strings, so no date or number
 * format is checked when deserializing.
 */
namespace Jalvitor.Integration.Experian.Responses
{

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfileTradeLineBalloon
    {
        private string amountField;

        private string dueDateField;

        /// <summary>
        /// Property declaration order, not field order, sets attribute output order: dueDate is
        /// written first.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dueDate
        {
            get => this.dueDateField;
            set => this.dueDateField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string amount
        {
            get => this.amountField;
            set => this.amountField = value;
        }
    }
}
