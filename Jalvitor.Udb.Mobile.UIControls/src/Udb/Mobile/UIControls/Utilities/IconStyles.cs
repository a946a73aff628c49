/*
 * Builds single-cell grid definitions for icons at sizes 24, 32 and 48. Each property reads its
 * size from SharedConstants and passes it to Columns or Rows, which wrap one fixed-size definition
 * in a collection of its own.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Utilities
{
    /// <summary>
    /// The account aggregation icon's grids at each size (AccountAggregationIcon): the icon's cell, and
    /// its image's cell; each call makes new definitions, since a grid owns the ones it is given.
    /// </summary>
    public static class IconStyles
    {
        /// <summary>
        /// The icon and image definitions of a size come from the same constant, so at each size
        /// both cells are the same.
        /// </summary>
        public static ColumnDefinitionCollection Icon24ColumnDefinitions => Columns(SharedConstants.Icon24Size);
        public static RowDefinitionCollection Icon24RowDefinitions => Rows(SharedConstants.Icon24Size);
        public static ColumnDefinitionCollection Icon24ImageColumnDefinitions => Columns(SharedConstants.Icon24Size);
        public static RowDefinitionCollection Icon24ImageRowDefinitions => Rows(SharedConstants.Icon24Size);
        public static ColumnDefinitionCollection Icon32ColumnDefinitions => Columns(SharedConstants.Icon32Size);
        public static RowDefinitionCollection Icon32RowDefinitions => Rows(SharedConstants.Icon32Size);
        public static ColumnDefinitionCollection Icon32ImageColumnDefinitions => Columns(SharedConstants.Icon32Size);
        public static RowDefinitionCollection Icon32ImageRowDefinitions => Rows(SharedConstants.Icon32Size);
        public static ColumnDefinitionCollection Icon48ColumnDefinitions => Columns(SharedConstants.Icon48Size);
        public static RowDefinitionCollection Icon48RowDefinitions => Rows(SharedConstants.Icon48Size);
        public static ColumnDefinitionCollection Icon48ImageColumnDefinitions => Columns(SharedConstants.Icon48Size);
        public static RowDefinitionCollection Icon48ImageRowDefinitions => Rows(SharedConstants.Icon48Size);

        /// <summary>
        /// The double converts implicitly to an absolute GridLength, so a size of 24 gives one
        /// column exactly 24 units wide, not a star or auto width.
        /// </summary>
        private static ColumnDefinitionCollection Columns(double size) => new ColumnDefinitionCollection { new ColumnDefinition { Width = size } };

        /// <summary>
        /// Same as Columns, but builds one row whose height is the fixed size.
        /// </summary>
        private static RowDefinitionCollection Rows(double size) => new RowDefinitionCollection { new RowDefinition { Height = size } };
    }
}
