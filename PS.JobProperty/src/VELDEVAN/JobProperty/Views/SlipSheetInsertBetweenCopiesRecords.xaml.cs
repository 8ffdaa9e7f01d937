/*
 * Caps the slip-sheet media name box at 64 characters and attaches an input filter configured with
 * ProhibitWinDefaultChars.
 */
using System.Windows;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// SlipSheetInsertBetweenCopiesRecords の相互作用ロジック
    /// </summary>
    public partial class SlipSheetInsertBetweenCopiesRecords : IJobProperty
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public SlipSheetInsertBetweenCopiesRecords()
        {
            this.InitializeComponent();
            this.MediaName.MaxLength = 64;
            // Unlike the job name boxes, this filter is kept in a local so it can be configured
            // before it is attached.
            var filter = new TextInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.MediaName);
        }
        #endregion
    }
}
