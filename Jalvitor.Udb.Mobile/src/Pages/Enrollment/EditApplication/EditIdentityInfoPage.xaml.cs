using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.EditApplication
{
    /// <summary>
    /// Page for editing the applicant's government identification (written: a plain page; the screen's fields have
    /// private getters, so it shows the titles and the save).
    /// </summary>
    public sealed partial class EditIdentityInfoPage : FullScreenBaseContentPage
    {
        public EditIdentityInfoPage()
        {
            InitializeComponent();
        }
    }
}
