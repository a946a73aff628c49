/*
 * Code-behind for a grid tile that exposes write-only properties and passes text, automation ids
 * and tap commands to elements named in its XAML. The constructor must run InitializeComponent
 * before any setter is used, since every setter writes straight to one of those elements and
 * nothing is stored in fields.
 */
using System.Windows.Input;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.MPPortfolio
{
	public partial class PortfolioFeaturesTile : Grid
	{
		public PortfolioFeaturesTile()
		{
			this.InitializeComponent();
		}

		public string Title
		{
			set => this.TitleLabel.Text = value;
		}

		public string SelectFormulaText
		{
			set => this.SelectFormulaLabel.Text = value;
		}

		public ICommand SelectFormulaCommand
		{
			// Each assignment adds a new recognizer and keeps the earlier ones, so setting the
			// command twice leaves both attached.
			set => this.SelectFormulaGrid.GestureRecognizers.Add(new TapGestureRecognizer { Command = value });
		}

		public string EndTargetText
		{
			set => this.EndTargetLabel.Text = value;
		}

		public ICommand EndTargetCommand
		{
			set => this.EndTargetGrid.GestureRecognizers.Add(new TapGestureRecognizer { Command = value });
		}

		public ICommand TooltipCommand
		{
			set => this.EndTargetIcon.GestureRecognizers.Add(new TapGestureRecognizer { Command = value });
		}

        public string SelectFormulaAutomationId
        {
            set => this.SelectFormulaGrid.AutomationId = value;
        }

        public string EndTargetAutomationId
        {
            set => this.EndTargetGrid.AutomationId = value;
        }

        /// <summary>
        /// Writes the same label as SelectFormulaText, so whichever of the two is set last decides
        /// the text; EndTargetDescription shares EndTargetLabel with EndTargetText in the same way.
        /// </summary>
        public string SelectFormulaDescription
        { 
            set => this.SelectFormulaLabel.Text = value;
        }

        public string EndTargetDescription
        {
            set => this.EndTargetLabel.Text = value;
        }
    }
}
