using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.MessageCenter
{
    /// <summary>
    /// Member order sets the numbers, Camera being 0, and the Description is the menu text.
    /// </summary>
    public enum AttachmentOptionEnum
    {
        [Description("Take Photo")]
        Camera,

        [Description("Select from Photo Library")]
        Gallery,

        [Description("Browse Files")]
        File,

        [Description("Accept and Continue")]
        Accept,

        [Description("Light Speak")]
        LightSpeak,

        // The message attachment sheet's two options: a photo (camera or gallery) or a document.
        Image,
        Document,
    }

    /// <summary>How an attachment is kept (the standard secure message store).</summary>
    public enum AttachableDocumentSecureType
    {
        StandardSecure
    }

    /// <summary>The icons of the attachment sheet's rows.</summary>
    public enum IconPackType
    {
        None,
        Photo,
        Attachment
    }
}
