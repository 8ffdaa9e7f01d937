/*
 * Sets up the shared edit panel's text boxes, capping the resource name and comment lengths and
 * filtering characters typed into the name.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using System.Windows.Controls;

using UserControl = TalviTec.PPSP.Controls.UserControl;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// 編集モジュール
    /// </summary>
    public partial class JobResEditCommonView : UserControl
    {
        public JobResEditCommonView()
        {
            // Must come first: txtRecName and txtRecComment are created here.
            InitializeComponent();

            //リソース名：Input Filter対応
            txtRecName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter nameInputFilter = new TextInputFilter();
            // Configures the filter before it is attached to the name box.
            nameInputFilter.ProhibitWinDefaultChars();
            nameInputFilter.AddTextChangedEventHander(txtRecName);

            //説明：Input Filter対応
            txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
