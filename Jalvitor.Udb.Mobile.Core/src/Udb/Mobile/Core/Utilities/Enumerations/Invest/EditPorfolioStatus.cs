namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest
{
    /// <summary>
    /// Names are lower camel case; the current and end target each move from a to-be-modified state
    /// to a modified state.
    /// </summary>
    public enum EditPorfolioStatus
    {
        /// <summary>
        /// Status without any action
        /// </summary>
        none,

        /// <summary>
        /// User pressed check image for the current target
        /// </summary>
        currentTargetToBeModified,

        /// <summary>
        /// User pressed the ok mark image. AND current selected target is a default target
        /// </summary>
        currentTargetModified,

        /// <summary>
        ///  User pressed check image for the end target
        /// </summary>
        endTargetToBeModified,

        /// <summary>
        ///  User pressed the ok mark. AND current selected target is an editable end target.
        /// </summary>
        endTargetModified,

        /// <summary>
        ///  User pressed the add mark for the end target.
        /// </summary>
        endTargetToBeAdded,

        /// <summary>
        ///  User pressed check image. AND current selected target is an newly added target.
        /// </summary>
        endTargetAdded,

        /// <summary>
        /// Reached when an end target is removed.
        /// </summary>
        endTargetDeleted,

        /// <summary>
        /// Marks editing of the glide path as a whole.
        /// </summary>
        editPortfolioGlidepath,

        /// <summary>
        /// The edit screen was opened by the set-up end target button.
        /// </summary>
        FromSetUpEndTargetButton,

        EndAllocationTarget
    }
}
