/*
 * Call-to-action descriptor that pairs a source and a description with a CtaType, and derives a
 * lowercase text form of that type.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components
{
    /// <summary>
    /// Call-to-action descriptor. The empty constructor leaves source and description null and the
    /// type at its default.
    /// </summary>
    public sealed class CtaFieldsOutput
    {
        public string Source
        {
            get => source;
            set => source = value;
        }

        public string Description
        {
            get => description;
            set => description = value;
        }

        public CtaType Type
        {
            get => ctaType;
            set => ctaType = value;
        }

        /// <summary>
        /// Computed on every read as the enum name passed through ToString and then ToLower, so it
        /// always follows Type. A value matching no named member comes out as its digits, for
        /// example "7".
        /// </summary>
        public string TypeDescription => ctaType.ToString().ToLower();

        public CtaFieldsOutput() { }

        public CtaFieldsOutput(string source, string description, CtaType ctaType)
        {
            this.source = source;
            this.description = description;
            this.ctaType = ctaType;
        }

        private string source;
        private string description;
        private CtaType ctaType;
        /// <summary>
        /// Text reads and writes the description field, so it is Description under a second name,
        /// and the last assignment wins.
        /// </summary>
        public string Text { get => description; set => description = value; }
        public string Icon { get; set; }
    }
}
