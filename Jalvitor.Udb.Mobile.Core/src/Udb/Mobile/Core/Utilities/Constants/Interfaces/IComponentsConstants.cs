namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants.Interfaces
{
    /// <summary>
    /// Keys of the content components a dashboard lays out: the marketing billboards, small (top,
    /// bottom) and large (top, middle, bottom); a billboard tile's cache key is one of these names.
    /// </summary>
    public interface IComponentsConstants
    {
        public static class ComponentKeys
        {
            public const string MARKETING_BILLBOARD_TOP = nameof(MARKETING_BILLBOARD_TOP);
            public const string MARKETING_BILLBOARD_BOTTOM = nameof(MARKETING_BILLBOARD_BOTTOM);
            public const string LARGE_MARKETING_BILLBOARD_TOP = nameof(LARGE_MARKETING_BILLBOARD_TOP);
            public const string LARGE_MARKETING_BILLBOARD_MIDDLE = nameof(LARGE_MARKETING_BILLBOARD_MIDDLE);
            public const string LARGE_MARKETING_BILLBOARD_BOTTOM = nameof(LARGE_MARKETING_BILLBOARD_BOTTOM);
        }
    }
}
