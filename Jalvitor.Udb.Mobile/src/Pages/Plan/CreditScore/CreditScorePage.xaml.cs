/*
 * Code-behind for a full-screen page whose constructor loads the compiled XAML and, when that load
 * throws, logs the exception message with this class and constructor name rather than letting
 * construction fail.
 */
using System;
using System.Reflection;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Client.Logging;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Plan.CreditScore
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CreditScorePage : FullScreenBaseContentPage
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public CreditScorePage()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                //Temporary fix for Xamarin Editor compile error.
                Logger.LogError(ex.Message, MethodInfo.GetCurrentMethod().DeclaringType?.Name, MethodInfo.GetCurrentMethod().Name);
            }
        }
        #endregion
    }
}
