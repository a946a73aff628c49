/*
 * Footer view whose disclaimer labels open fixed web pages, and which also takes extra disclaimer
 * content from its host. Each tap handler passes one DisclaimerLink value to OpenWebURL, which
 * maps it to a URL constant and asks the platform launcher to open that page.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public partial class FooterView : ContentView
    {
        /// <summary>
        /// Each assignment adds another child instead of replacing the last one, so setting this
        /// twice shows both views.
        /// </summary>
        public ContentView AdditionalDisclaimer { set => stackLayoutDisclaimer.Children.Add(value); }

        #region Events
        private void FDICCertificateTapped(object sender, EventArgs e) => OpenWebURL(DisclaimerLink.FDIC_Certificate);
        private void FDICNoticeTapped(object sender, EventArgs e) => OpenWebURL(DisclaimerLink.FDIC_Notice);
        private void NMLSTapped(object sender, EventArgs e) => OpenWebURL(DisclaimerLink.NMLS);
        private void JalvitorClearingTapped(object sender, EventArgs e) => OpenWebURL(DisclaimerLink.Jalvitor_Clearing);
        #endregion Events

        #region Methodos
        private void OpenWebURL(DisclaimerLink disclaimerLink)
        {
            try
            {
                // A DisclaimerLink value outside these four cases matches nothing, so no page
                // opens.
                switch (disclaimerLink)
                {
                    case DisclaimerLink.FDIC_Certificate:
                        // The launch task is not awaited, so the handler returns at once. An
                        // exception thrown while starting it is dropped by the catch below, and
                        // the footer stays as it was.
                        Launcher.OpenAsync(GlobalConstants.URL_FDIC_Certificate);
                        break;
                    case DisclaimerLink.FDIC_Notice:
                        Launcher.OpenAsync(GlobalConstants.URL_FDIC_Notice);
                        break;
                    case DisclaimerLink.NMLS:
                        Launcher.OpenAsync(GlobalConstants.URL_NMLS);
                        break;
                    case DisclaimerLink.Jalvitor_Clearing:
                        Launcher.OpenAsync(GlobalConstants.URL_JalvitorClearing);
                        break;
                }
            }
            catch (Exception ex) { _ = ex; };
        }
        #endregion Methodos

        public FooterView() 
        {
            InitializeComponent();
            Init();
        }

        private void Init()
        {

        }
    }
}
