/*
 * Shows note properties with the same name and comment limits as the add and edit panels: capped
 * lengths plus a character filter on the name.
 */
using System.Windows.Controls;

using VELDEVAN.Framework;

using UserControl = VELDEVAN.Controls.UserControl;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// ノートプロパティ表示処理
    /// </summary>
    public partial class NotePropView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public NotePropView()
        {
            InitializeComponent();

            //リソース名：Input Filter対応
            txtRecName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            // Each view creates its own filter instance for its name box.
            TextInputFilter nameInputFilter = new TextInputFilter();
            nameInputFilter.ProhibitWinDefaultChars();
            nameInputFilter.AddTextChangedEventHander(txtRecName);

            //説明：Input Filter対応
            txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
