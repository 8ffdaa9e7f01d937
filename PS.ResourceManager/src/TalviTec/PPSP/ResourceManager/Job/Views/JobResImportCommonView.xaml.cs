/*
 * Code-behind for the job resource import sub-view: it limits and filters the resource name box
 * and sets a separate length limit on the comment box.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// ジョブリソースインポートサブビュー
    /// </summary>
    public partial class JobResImportCommonView
    {
        #region Constructor

        public JobResImportCommonView()
        {
            // Must come first, because it creates txtRecName and txtRecComment.
            InitializeComponent();
            txtRecName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter textInputFilter = new TextInputFilter();
            textInputFilter.ProhibitWinDefaultChars();
            textInputFilter.AddTextChangedEventHander(txtRecName);

            // The comment box only gets a length limit here and no character filter.
            txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }

        #endregion
    }
}
