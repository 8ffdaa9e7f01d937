using System;

using TalviTec.PPSP.Framework.Printer.Models;

namespace TalviTec.PPSP.Framework.Printer
{
    /// <summary>
    /// Class that manages the method for acquiring the size information of the paper according to the machine model.
    /// </summary>
    public class PaperSizeInfo
    {
        #region Fields

        /// <summary>
        /// Object of own class.
        /// </summary>
        private static PaperSizeInfo _instance;

        /// <summary>
        /// A list of paper sizes whose status which a machine supports is valid but that status the Custom is invalid. 
        /// </summary>
        private PaperSizeListModel _paperSizes;

        /// <summary>
        /// A list of paper sizes whose status the AddExtend or AddCustom which a machine supports is valid. 
        /// </summary>
        private PaperSizeListModel _paperSizesAddExtendAddCustom;

        /// <summary>
        /// A list of paper sizes whose status the Custom and Stock which a machine supports is valid. 
        /// </summary>
        private PaperSizeListModel _finishedPaperSizes;

        /// <summary>
        /// A list of paper sizes whose status which a machine supports is all invalid. 
        /// (Ex.The sizes that disabled StandardExtend and Custom.)
        /// </summary>
        private PaperSizeListModel _paperSizesEx;

        /// <summary>
        /// A list of paper sizes whose status a machine supports is valid. Not specified is invalid.
        /// (The sizes that disabled the Not specified.)
        /// </summary>
        private PaperSizeListModel _paperSizesExWithNotSpecifiedCustom;

        /// <summary>
        /// A list of paper sizes whose status which a machine supports is valid but that status the Custom is invalid.
        /// And the product version does not support the Custom. 
        /// </summary>
        private PaperSizeListModel _paperSizesStock;

        /// <summary>
        /// A list of paper sizes whose status which a machine supports is all valid. 
        /// </summary>
        private PaperSizeListModel _paperSizesWithCustom;

        /// <summary>
        /// A list of paper sizes whose status which a machine supports is valid by specifying it clearly. 
        /// </summary>
        private PaperSizeListModel _paperSizesAll;

        /// <summary>
        /// A list of paper sizes for search.(The sizes that disabled Not specified and Varies.)
        /// </summary>
        private PaperSizeListModel _paperSizesForSearch;

        #endregion

        #region Property

        /// <summary>
        /// Gets the static instance.
        /// </summary>
        /// <value>The static instance.</value>
        public static PaperSizeInfo Current
        {
            // Built on the first read of Current and then returned on every later read, so all
            // callers share one PaperSizeInfo and therefore one set of cached lists.
            get { return _instance ?? (_instance = new PaperSizeInfo()); }
        }

        /// <summary>
        /// Gets a list of paper sizes whose status which a machine supports is valid but that status the Custom is invalid.
        /// </summary>
        public PaperSizeListModel EnabledPaperSizes
        {
            // Every list below is built the same way: 1u as the first argument, then eight flags,
            // and the lists differ only in which flags are true. The list is built once, on first
            // read, and the same object is returned afterwards, so any change made to it through
            // one caller is seen by every other caller.
            get { return _paperSizes ?? (_paperSizes = new PaperSizeListModel(1u, false, true, false, false, false, false, false, false)); }
        }

        /// <summary>
        /// Gets a list of paper sizes whose status the AddExtend or AddCustom which a machine supports is valid.
        /// </summary>
        public PaperSizeListModel EnabledPaperSizesAddExtendAddCustom
        {
            get
            {
                // Differs from EnabledPaperSizes only in the fourth and sixth flags, which are set
                // here.
                return _paperSizesAddExtendAddCustom ?? (_paperSizesAddExtendAddCustom = new PaperSizeListModel(1u, false, true, false, true, false, true, false, false));
            }
        }

        /// <summary>
        /// Gets a list of paper sizes whose status the Custom and Stock which a machine supports is valid.
        /// </summary>
        public PaperSizeListModel EnabledFinishedPaperSizes
        {
            get
            {
                // The only list with the second flag false together with the fifth flag true.
                return _finishedPaperSizes ?? (_finishedPaperSizes = new PaperSizeListModel(1u, false, false, false, true, true, true, false, false));
            }
        }

        /// <summary>
        /// Gets a list of paper sizes whose status which a machine supports is all invalid.
        /// (Ex.The sizes that disabled StandardExtend and Custom.)
        /// </summary>
        public PaperSizeListModel EnabledPaperSizesEx
        {
            // All eight flags are false, so this is the baseline the other lists add to by setting
            // flags.
            get { return _paperSizesEx ?? (_paperSizesEx = new PaperSizeListModel(1u, false, false, false, false, false, false, false, false)); }
        }

        /// <summary>
        /// Gets a list of paper sizes whose status a machine supports is valid. Not specified is invalid.
        /// (The sizes that disabled the Not specified.)
        /// </summary>
        public PaperSizeListModel EnabledPaperSizesExWithNotSpecifiedCustom
        {
            get
            {
                // Same as EnabledPaperSizes, with the third and fourth flags also set.
                return _paperSizesExWithNotSpecifiedCustom ??
                       (_paperSizesExWithNotSpecifiedCustom = new PaperSizeListModel(1u, false, true, true, true, false, false, false, false));
            }
        }

        /// <summary>
        /// Gets a list of paper sizes whose status which a machine supports is valid but that status the Custom is invalid.
        /// And the product version does not support the Custom.
        /// </summary>
        public PaperSizeListModel EnabledPaperSizesStock
        {
            // Only the fourth flag is set; it shares no set flag with EnabledPaperSizes, so the
            // two lists are built from disjoint flag choices.
            get { return _paperSizesStock ?? (_paperSizesStock = new PaperSizeListModel(1u, false, false, false, true, false, false, false, false)); }
        }

        /// <summary>
        /// Gets a list of paper sizes whose status which a machine supports is all valid.
        /// </summary>
        public PaperSizeListModel AllPaperSizesWithCustom
        {
            // The first three set flags (first, second, fourth) are shared with AllPaperSizes and
            // PaperSizeForSearch.
            get { return _paperSizesWithCustom ?? (_paperSizesWithCustom = new PaperSizeListModel(1u, true, true, false, true, false, false, false, false)); }
        }

        /// <summary>
        /// Gets a list of paper sizes whose status which a machine supports is valid by specifying it clearly.
        /// </summary>
        public PaperSizeListModel AllPaperSizes
        {
            get
            {
                // Sets the first five flags; this is the largest run of set flags among the lists
                // that leave the seventh flag false.
                return _paperSizesAll ?? (_paperSizesAll = new PaperSizeListModel(1u, true, true, true, true, true, false, false, false));
            }
        }

        /// <summary>
        /// Gets the paper size for search.
        /// </summary>
        public PaperSizeListModel PaperSizeForSearch
        {
            // The only list that sets the seventh flag; the last flag is false in every list here.
            get { return _paperSizesForSearch ?? (_paperSizesForSearch = new PaperSizeListModel(1u, true, true, true, true, false, false, true, false)); }
        }

        #endregion
    }
}
