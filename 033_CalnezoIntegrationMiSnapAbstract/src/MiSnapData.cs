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
