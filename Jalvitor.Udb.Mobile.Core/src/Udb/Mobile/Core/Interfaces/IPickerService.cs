namespace Jalvitor.Udb.Mobile.Core.Interfaces
{
    /// <summary>
    /// The platform's file picker.
    /// </summary>
    public interface IPickerService
    {
        /// <summary>
        /// The path of the file the user picked; null or empty when none was picked.
        /// </summary>
        string GetFilePath();
    }
}
