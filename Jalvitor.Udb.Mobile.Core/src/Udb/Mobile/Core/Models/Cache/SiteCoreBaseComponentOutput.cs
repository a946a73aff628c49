/*
 * Gathers content component outputs in two independent ways. There are five named slots that can
 * only be assigned, and a separate list of components that can be both read and written.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class SiteCoreBaseComponentOutput
    {
        /// <summary>
        /// Each of the five named fields is set on its own and stays null until its setter runs.
        /// </summary>
        private BaseComponentOutput mBillBoardComponent;
        private BaseComponentOutput mCarouselComponent;
        private BaseComponentOutput mProductServicesComponent;
        private BaseComponentOutput mTrendingComponent;
        private BaseComponentOutput mMegaMenuContainer;

        public BaseComponentOutput BillBoardComponent
        {
            set { mBillBoardComponent = value; }
        }

        public BaseComponentOutput CarouselComponent
        {
            set { mCarouselComponent = value; }
        }

        public BaseComponentOutput ProductServicesComponent
        {
            set { mProductServicesComponent = value; }
        }

        public BaseComponentOutput TrendingComponent
        {
            set { mTrendingComponent = value; }
        }

        public BaseComponentOutput MegaMenuContainer
        {
            set { mMegaMenuContainer = value; }
        }

        /// <summary>
        /// Independent of the named slots: assigning them adds nothing here, and the list stays
        /// null until set.
        /// </summary>
        public System.Collections.Generic.List<BaseComponentOutput> ComponentsContents { get; set; }
    }
}
