using System.Windows.Input;

namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment
{
    /// <summary>
    /// The enrollment pages' header: its back action, which the page shown last sets and the
    /// enrollment pages run on their back tap.
    /// </summary>
    public static class EnrollmentHeaderViewModel
    {
        public static ICommand OnHeaderLeftTapCommand { get; set; }
    }
}
