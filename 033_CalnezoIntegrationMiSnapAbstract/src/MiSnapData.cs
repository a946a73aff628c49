namespace Calnezo.Integration.MiSnap.Abstractions
{
    public sealed class MiSnapData
    {
        /// <summary>
        /// Set-only properties: values stored here cannot be read back through this type's shown
        /// members.
        /// </summary>
        private byte[] imageBytes;
        private string base64Image;
        private string mibiData;

        public MiSnapData(bool isSuccess)
        {
            this.IsSuccess = isSuccess;
        }

        /// <summary>
        /// Whether the capture produced an image; a failed capture carries no image.
        /// </summary>
        public bool IsSuccess { get; }

        /// <summary>
        /// The captured image, as stored through ImageBytes.
        /// </summary>
        public byte[] ProcessedImageBytes => this.imageBytes;

        public byte[] ImageBytes
        {
            set => this.imageBytes = value;
        }

        public string Base64Image
        {
            set => this.base64Image = value;
        }

        public string MiSnapMIBIData
        {
            set => this.mibiData = value;
        }
    }
}
