namespace Jalvitor.Udb.Mobile
{
    /// <summary>The colour an information popup's frame and icon take.</summary>
    public enum IconTint
    {
        LightTealBlue
    }
}
