/*
 * A footer whose secondary text depends on the workflow step current at construction time.
 * ShowFullFooter switches between the support links and the request-help element, so exactly one
 * of them is visible after each change.
 */
using Jalvitor.Udb.Mobile.GlobalVariables;

namespace Jalvitor.Udb.Mobile.Views
{
    using Utilities.Common;
    using Utilities.Enumerations;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using Services.Common;
    using Utilities.Extensions;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class EnrollmentFooter2 : ContentView
    {
        public bool ShowFullFooter { set => SetValue(ShowFullFooterProperty, value); }
        public static readonly BindableProperty ShowFullFooterProperty =
           BindableProperty.Create(nameof(ShowFullFooter), typeof(bool), typeof(EnrollmentFooter2), false, propertyChanged: ShowFullFooterPropertyChanged);

        private static void ShowFullFooterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The change is skipped when SupportLinks is null or the new value is not a bool.
            if (bindable is EnrollmentFooter2 element && element.SupportLinks.IsNotNull() && newValue is bool value)
            {
                if (value)
                {
                    element.SupportLinks.IsVisible = false;
                    element.RequestHelp.IsVisible = true;
                }
                else
                {
                    element.SupportLinks.IsVisible = true;
                    element.RequestHelp.IsVisible = false;
                }
            }
        }

        public EnrollmentFooter2()
        {
            InitializeComponent();

            // The step is read once, in the constructor, so later step changes do not update the
            // text. A null workflow, or any step other than Beneficiaries, TrustedContact or
            // ContingentBeneficiary, gets the default content.
            if (GlobalData.Workflow == null || (GlobalData.Workflow.Step != WorkflowStepEnum.Beneficiaries && GlobalData.Workflow.Step != WorkflowStepEnum.TrustedContact && GlobalData.Workflow.Step != WorkflowStepEnum.ContingentBeneficiary))
            {
                SecondaryFooterText.Text = PhraseNameConstants.EnrollmentFooter2Content;
            }
            else
            {
                SecondaryFooterText.Text =  PhraseNameConstants.LearnMoreMissingInformationInstructionTwo;
                // Word wrap is applied only to the instruction text. The default branch keeps
                // whatever LineBreakMode the XAML sets.
                SecondaryFooterText.LineBreakMode = LineBreakMode.WordWrap;
            }

            // The primary text is the same whatever the workflow or step.
            PrimaryFooterText.Text = PhraseNameConstants.EnrollmentFooter3Content;
        }
    }
}
