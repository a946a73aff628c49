namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.MessageCenter
{
    /// <summary>
    /// What the camera page takes a picture for.
    /// </summary>
    public enum CameraOptionEnum
    {
        MESSAGE
    }
}
