using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The panel of a bottom sheet page that holds the sheet's content.
    /// </summary>
    public class JalvitorSheetView : ContentView
    {
        /// <summary>
        /// Brings the panel back to its place at the bottom after its size changed while open.
        /// </summary>
        public void Transform() => TranslationY = 0;

        double[] _positions = { -1 };
        int _currentPosition;

        /// <summary>Whether the panel casts a shadow (the headless host draws none).</summary>
        public bool HasShadow { get; set; }

        /// <summary>
        /// The heights the panel rests at, in order (-1: its own size); the current position picks one.
        /// </summary>
        public void SetThreePositions(double first, double second, double third)
        {
            _positions = new[] { first, second, third };
            CurrentPosition = _currentPosition;
        }

        public int CurrentPosition
        {
            get => _currentPosition;
            set
            {
                _currentPosition = value;
                HeightRequest = _positions[System.Math.Clamp(value, 0, _positions.Length - 1)];
            }
        }
    }
}
