/*
 * Caps input on the save-and-assign form. The constructor gives the FileName box a length limit
 * and a character filter that watches its text changes, and gives the Comment box its own length
 * limit.
 */
using System.Windows;
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// CalibSaveAssignView.xaml 的交互逻辑
    /// </summary>
    public partial class CalibSaveAssignView : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CalibSaveAssignView()
        {
            // InitializeComponent must run first, because it creates the FileName and Comment
            // elements that the lines below set up.
            InitializeComponent();
            FileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;

            var textInputFilter = new TextInputFilter();
            // The filter's blocked characters are set by ProhibitWinDefaultChars before the filter
            // is attached to FileName.
            textInputFilter.ProhibitWinDefaultChars();
            textInputFilter.AddTextChangedEventHander(FileName);


            // The comment limit comes from InputFilter rather than TextInputFilter, and no
            // character filter is attached to Comment.
            Comment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
