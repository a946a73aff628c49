/*
 * Shows a block of caller-supplied text for direct deposit through 30 write-only string
 * properties, each of which writes to exactly one XAML label. The constructor only loads the XAML,
 * so the labels exist before the setters run. The setters can be called in any order, and a label
 * whose property is never set keeps whatever text the XAML gives it. None of the properties has a
 * getter, so the texts cannot be read back through the card.
 */
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DirectDepositCard : Grid
    {
        /// <summary>
        /// Each TextN or TextNPartM setter writes straight to the matching XAML label. Nothing
        /// checks the text or combines it across setters.
        /// </summary>
        public string Text1
        {
            // A null value leaves this label with no text, and nothing checks for empty input.
            set { Label1.Text = value; }
        }

        public string Text2
        {
            set { Label2.Text = value; }
        }

        public string Text3
        {
            set { Label3.Text = value; }
        }

        public string Text4
        {
            set { Label4.Text = value; }
        }

        public string Text5
        {
            set { Label5.Text = value; }
        }

        public string Text6
        {
            set { Label6.Text = value; }
        }

        public string Text7
        {
            set { Label7.Text = value; }
        }

        public string Text8
        {
            set { Label8.Text = value; }
        }

        public string Text9
        {
            set { Label9.Text = value; }
        }

        public string Text10
        {
            set { Label10.Text = value; }
        }

        public string Text11
        {
            set { Label11.Text = value; }
        }

        public string Text12
        {
            set { Label12.Text = value; }
        }

        public string Text13
        {
            set { Label13.Text = value; }
        }

        public string Text14
        {
            set { Label14.Text = value; }
        }

        public string Text15
        {
            set { Label15.Text = value; }
        }

        public string Text16
        {
            set { Label16.Text = value; }
        }

        /// <summary>
        /// The bullet text goes to its own label, apart from the numbered ones.
        /// </summary>
        public string TextBulletPoint
        {
            set { LabelBulletPoint.Text = value; }
        }

        /// <summary>
        /// The seven Text17 parts go to separate labels; their order on screen comes from the XAML
        /// layout.
        /// </summary>
        public string Text17Part1
        {
            set { Label17Part1.Text = value; }
        }

        public string Text17Part2
        {
            set { Label17Part2.Text = value; }
        }

        public string Text17Part3
        {
            set { Label17Part3.Text = value; }
        }

        public string Text17Part4
        {
            set { Label17Part4.Text = value; }
        }

        public string Text17Part5
        {
            set { Label17Part5.Text = value; }
        }

        public string Text17Part6
        {
            set { Label17Part6.Text = value; }
        }

        public string Text17Part7
        {
            set { Label17Part7.Text = value; }
        }

        /// <summary>
        /// Text18 to Text23 follow the Text17 parts and keep the same pattern of one label per
        /// property.
        /// </summary>
        public string Text18
        {
            set { Label18.Text = value; }
        }

        public string Text19
        {
            set { Label19.Text = value; }
        }

        public string Text20
        {
            set { Label20.Text = value; }
        }

        public string Text21
        {
            set { Label21.Text = value; }
        }

        public string Text22
        {
            set { Label22.Text = value; }
        }

        public string Text23
        {
            set { Label23.Text = value; }
        }

        /// <summary>
        /// No default texts are set here; each label shows its XAML text until its own setter runs.
        /// </summary>
        public DirectDepositCard()
        {
            InitializeComponent();
        }
    }
}
