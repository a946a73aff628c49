namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>
    /// The style of a screen that shows dates (ILayoutManager.BaseScreenStyle): its high-rise style.
    /// </summary>
    public class DateScreensStyleModel
    {
        public DateScreensStyleModel(HiRiseDateScreenStyleModel hiRiseDateStyle)
        {
            HiRiseDateStyle = hiRiseDateStyle;
        }

        public HiRiseDateScreenStyleModel HiRiseDateStyle { get; }
    }

    public sealed class HiRiseDateScreenStyleModel : DateScreensStyleModel
    {
        public HiRiseDateScreenStyleModel() : base(null)
        {
        }

        public Xamarin.Forms.Color ConcurrentFilterBackgroundColor { get; set; }
    }
}
