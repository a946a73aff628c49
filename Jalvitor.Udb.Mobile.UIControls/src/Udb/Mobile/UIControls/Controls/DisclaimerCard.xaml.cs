/*
 * Code-behind for a disclaimer card that lets a host show or hide three sections and supply
 * commands for seven tappable labels. Every property is set-only and writes straight to an element
 * built by InitializeComponent, so a value takes effect at once and can't be read back.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public partial class DisclaimerCard : StackLayout
    {
        public bool ShowBank { set => layoutBank.IsVisible = value; }
        public bool ShowBorrow { set => sctBorrow.IsVisible = value; }
        public bool ShowInvest { set => layoutInvest.IsVisible = value; }

        /// <summary>
        /// Each command setter expects the label's first gesture recognizer to be a
        /// TapGestureRecognizer. If that list is empty or holds another recognizer type in that
        /// slot, the assignment throws.
        /// </summary>
        public ICommand TapFinraCommand { set => ((TapGestureRecognizer)lblFinra.GestureRecognizers[0]).Command = value; }
        public ICommand TapSipcCommand { set => ((TapGestureRecognizer)lblSipc.GestureRecognizers[0]).Command = value; }
        public ICommand TapInvestDisclousuresCommand { set => ((TapGestureRecognizer)lblInvestDisclosures.GestureRecognizers[0]).Command = value; }
        public ICommand TapFdicCertificateCommand { set => ((TapGestureRecognizer)lblFdicCertificate.GestureRecognizers[0]).Command = value; }
        public ICommand TapNmlsCommand { set => ((TapGestureRecognizer)lblNmls.GestureRecognizers[0]).Command = value; }
        public ICommand TapFdicNoticeCommand { set => ((TapGestureRecognizer)lblFdicNotice.GestureRecognizers[0]).Command = value; }
        public ICommand TapBankDisclousuresCommand { set => ((TapGestureRecognizer)lblBankDisclosures.GestureRecognizers[0]).Command = value; }

        public DisclaimerCard()
        {
            InitializeComponent();
        }
    }
}
