using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment
{
    /// <summary>An application's product category, by the kind of application it names (StringValue).</summary>
    public enum ProductCategory
    {
        [Description("CD")]
        CERTIFICATE_DEPOSIT,
        [Description("SDT")]
        SHARE_DRAFTS,
        [Description("MP")]
        MONEY_PLUS
    }

    /// <summary>The content fields of a product's page (its options component and each card's fields).</summary>
    public enum CMSField
    {
        SDT_Options,
        Title,
        Header,
        SubHeader,
        Body,
        Footer,
        Button_Text
    }
}
