namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// What the sign-up knows of the device: whether the sign-in's code page was asked to remember it.
    /// </summary>
    public sealed class EnrollmentInfo
    {
        public bool IsDeviceRemember { get; set; }
    }
}
