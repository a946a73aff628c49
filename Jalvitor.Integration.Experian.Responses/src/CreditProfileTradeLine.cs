/*
 * Collects five kinds of repeated child element into arrays, one item per occurrence in document
 * order; Amount and Balloon items are typed objects, the other three are plain strings taken from
 * element text.
 */
namespace Jalvitor.Integration.Experian.Responses
{

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfileTradeLine
    {
        private CreditProfileTradeLineAmount[] amountField;

        private CreditProfileTradeLineBalloon[] balloonField;

        private string[] collateralField;

        private string[] originalCreditorNameField;

        private string[] soldToNameField;

        /// <summary>
        /// XmlElement with no wrapper means each Amount sibling becomes one array entry; on write,
        /// members are emitted in declaration order, so moving these properties changes the output
        /// element order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Amount")]
        public CreditProfileTradeLineAmount[] Amount
        {
            get => this.amountField;
            set => this.amountField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("Balloon")]
        public CreditProfileTradeLineBalloon[] Balloon
        {
            get => this.balloonField;
            set => this.balloonField = value;
        }

        /// <summary>
        /// Each Collateral element's text becomes one string item, with no parsing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Collateral")]
        public string[] Collateral
        {
            get => this.collateralField;
            set => this.collateralField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("OriginalCreditorName")]
        public string[] OriginalCreditorName
        {
            get => this.originalCreditorNameField;
            set => this.originalCreditorNameField = value;
        }

        /// <summary>
        /// Same pattern: two SoldToName siblings yield a two-item array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SoldToName")]
        public string[] SoldToName
        {
            get => this.soldToNameField;
            set => this.soldToNameField = value;
        }
    }
}
