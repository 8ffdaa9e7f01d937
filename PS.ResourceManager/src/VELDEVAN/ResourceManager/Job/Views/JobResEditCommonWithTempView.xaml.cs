/*
 * Code-behind for the job resource edit sub-view: it limits and filters the resource name box and
 * caps the comment box length.
 */
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// ジョブオーバーレイプロパティサブビュー
    /// </summary>
    public partial class JobResEditCommonWithTempView
    {
        #region Constructor

        public JobResEditCommonWithTempView()
        {
            // Must come first, because it creates txtRecName and txtRecComment.
            InitializeComponent();
            txtRecName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter textInputFilter = new TextInputFilter();
            textInputFilter.ProhibitWinDefaultChars();
            textInputFilter.AddTextChangedEventHander(txtRecName);

            // The comment gets only a length limit, with no character filter.
            txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }

        #endregion
    }
}
