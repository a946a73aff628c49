/*
 * Describes one row of the review screen: an optional command with its parameter, title,
 * description, tooltip and subtitle text, accessibility texts, and display flags. Nearly all of
 * these are write-only; Message, Message2 and ImagePath are readable, and
 * IsRemoveAccountButtonVisible can be read anywhere but set only inside its assembly.
 */
using System.Windows.Input;

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    public sealed class ReviewRowModel
    {
        public ICommand Command { private get; set; }

        public object CommandParameter { private get; set; }

        public string Title { private get; set; }

        public string TooltipText { private get; set; }

        public string Description { private get; set; }

        public string AutomationDescription { private get; set; }

        public bool IsEditable { private get; set; }

        public bool HasTooltip { private get; set; }

        public bool IsRecommendedPortfolioInfo { private get; set; }

        public int RecommendedIconSpan { private get; set; }

        public string SubTitle { private get; set; }

        public string SubDescription { private get; set; }

        public string AutomationSubDescription { private get; set; }

        public bool IsLastItemVisible { private get; set; }

        public bool IsPromoCode { private get; set; }

        /// <summary>
        /// The internal setter means only code in this assembly can show or hide the remove button.
        /// </summary>
        public bool IsRemoveAccountButtonVisible { get; internal set; }

        public bool IsErrorVisible { private get; set; }

        public bool IsLegalNameToolTip { private get; set; }
        public string Message { get; set; }
        public string Message2 { get; set; }
        public string ImagePath { get; set; }
    }
}
