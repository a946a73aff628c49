namespace Jalvitor.Udb.Models.Transfers
{
    /// <summary>
    /// A file uploaded with a wire's optional instructions (the confirmation lists each path).
    /// </summary>
    public sealed class WireUploadedFile
    {
        public string FilePath { get; set; }
    }
}
