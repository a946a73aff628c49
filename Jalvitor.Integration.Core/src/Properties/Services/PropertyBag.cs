/*
 * Holds a string payload and a keep duration in seconds; both are plain get/set properties with no
 * validation, so zero or negative durations are stored as given.
 */
namespace Jalvitor.Properties.Services
{
    public sealed class PropertyBag
    {
        private string _content;
        private int _secondsToKeep;

        public string Content
        {
            get
            {
                return this._content;
            }
            set
            {
                this._content = value;
            }
        }

        public int SecondsToKeep
        {
            get
            {
                return this._secondsToKeep;
            }
            set
            {
                this._secondsToKeep = value;
            }
        }
    }
}
