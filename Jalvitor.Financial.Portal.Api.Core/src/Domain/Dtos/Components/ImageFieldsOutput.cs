/*
 * Image content piece holding a source, alternate text, a width and a height, with extra property
 * names that alias the same fields.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components
{ 
    public sealed class ImageFieldsOutput
    {
        public string Source
        {
            get => source;
            set => source = value;
        }

        public string AlternateText
        {
            get => alternateText;
            set => alternateText = value;
        }

        public double Width
        {
            get => width;
            set => width = value;
        }

        public double Height
        {
            get => height;
            set => height = value;
        }

        /// <summary>
        /// Sets only the source. Alternate text stays null, and Width and Height stay 0.
        /// </summary>
        public ImageFieldsOutput(string source)
        {
            this.source = source;
        }

        public ImageFieldsOutput(string Source, string AlternateText, double Width, double Height)
        {
            source = Source;
            alternateText = AlternateText;
            width = Width;
            height = Height;
        }

        public ImageFieldsOutput()
        {

        }

        private string source;
        private string alternateText;
        private double width;
        private double height;
        /// <summary>
        /// Path and FilePath both alias Source, so setting FilePath = "a.png" makes Source and Path
        /// return "a.png" too. AlternativeText aliases AlternateText in the same way.
        /// </summary>
        public string Path { get => source; set => source = value; }
        public string FilePath { get => source; set => source = value; }
        public string AlternativeText { get => alternateText; set => alternateText = value; }
    }
}
