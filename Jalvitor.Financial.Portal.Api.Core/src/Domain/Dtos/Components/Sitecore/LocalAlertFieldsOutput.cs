/*
 * Alert content with the same members and types as GlobalAlertFieldsOutput: separate mobile and
 * web messages, an alert type and an optional call to action.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components.Sitecore
{
    public sealed class LocalAlertFieldsOutput : BaseFieldsOutput
    {
        public bool HasCta
        {
            get => hasCta;
            set => hasCta = value;
        }

        public bool IsExternal
        {
            get => isExternal;
            set => isExternal = value;
        }

        public LinkFieldsOutput CtaField
        {
            get => ctaField;
            set => ctaField = value;
        }

        /// <summary>
        /// The mobile and web messages are independent strings, and neither falls back to the other
        /// when null.
        /// </summary>
        public string AlertMobileMessage
        {
            get => alertMobileMessage;
            set => alertMobileMessage = value;
        }

        public string AlertWebMessage
        {
            get => alertWebMessage;
            set => alertWebMessage = value;
        }

        public AlertTypeFieldsOutput AlertType
        {
            get => alertType;
            set => alertType = value;
        }

        /// <summary>
        /// The enum lives one level down, at CtaType.Type, and its lowercase name is at
        /// CtaType.TypeDescription.
        /// </summary>
        public CtaFieldsOutput CtaType
        {
            get => ctaType;
            set => ctaType = value;
        }

        private bool hasCta;
        private bool isExternal;
        private LinkFieldsOutput ctaField;
        private string alertMobileMessage;
        private string alertWebMessage;
        private AlertTypeFieldsOutput alertType;
        private CtaFieldsOutput ctaType;
    }
}
