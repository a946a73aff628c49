namespace Calnezo.Integration.MiSnap.Abstractions
{
    public sealed class MiSnapData
    {
        /// <summary>
        /// Properties backed by private fields: values stored here can be read back through this
        /// type's getters.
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
            get => this.imageBytes;
            set => this.imageBytes = value;
        }

        public string Base64Image
        {
            get => this.base64Image;
            set => this.base64Image = value;
        }

        public string MiSnapMIBIData
        {
            get => this.mibiData;
            set => this.mibiData = value;
        }
    }
}
