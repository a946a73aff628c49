using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// Defines the <see cref="MPPositionAssets" />
    /// </summary>
    public sealed partial class MPPositionAssets : Grid
    {
        /// <summary>
        /// The Items Setter
        /// </summary>
        /// <param name="value">.</param+>
        public IEnumerable<object> Items { set => MPPositionListView.ItemsSource = value; }

        /// <summary>
        /// The LeftHeaderText Setter
        /// </summary>
        /// <param name="value">.</param+>
        public string LeftHeaderText { set => MPPositionLeftText.Text = value; }

        /// <summary>
        /// The RightHeaderText Setter
        /// </summary>
        /// <param name="value">.</param+>
        public string RightHeaderText { set => MPPositionRightText.Text = value; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MPPositionAssets"/> class.
        /// </summary>
        public MPPositionAssets()
        {
            InitializeComponent();
        }
    }
}
