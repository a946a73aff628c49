namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        private string _title;

        /// <summary>
        /// The screen's title, which the view models set and their pages bind.
        /// </summary>
        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        /// <summary>
        /// The texts of the screen's text store that it shows, kept as it appears.
        /// </summary>
        public System.Collections.Generic.List<string> LocalTexts { get; } = new System.Collections.Generic.List<string>();

        protected void CacheLocalText(string text) => LocalTexts.Add(text);
    }
}
