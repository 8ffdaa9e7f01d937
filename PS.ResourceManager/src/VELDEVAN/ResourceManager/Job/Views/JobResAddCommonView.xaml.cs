/*
 * Sets up the shared add panel: the resource name box gets a length cap and a character filter,
 * and the comment box a length cap.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using System.Windows.Controls;
using VELDEVAN.ResourceManager;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Common;
using System.Windows;

using UserControl = VELDEVAN.Controls.UserControl;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// 追加モジュール
    /// </summary>
    public partial class JobResAddCommonView : UserControl
    {
        public JobResAddCommonView()
        {
            // Creates the named text boxes used on the following lines.
            InitializeComponent();

            //リソース名：Input Filter対応
            txtRecName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter nameInputFilter = new TextInputFilter();
            nameInputFilter.ProhibitWinDefaultChars();
            // Hooks the configured filter to the name box's text changes.
            nameInputFilter.AddTextChangedEventHander(txtRecName);

            //説明：Input Filter対応
            txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }

        private void SelectFileClicked(object sender, RoutedEventArgs e)
        {

        }
    }
}
