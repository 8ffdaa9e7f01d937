using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Common;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// Import A screen database common part touch. 
    /// </summary>
    public partial class JobResImportCommonTouchView :TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// constructor
        /// </summary>
        public JobResImportCommonTouchView()
        {
            // The name box is limited by character count here, while the add screen limits it by
            // byte count.
            InitializeComponent();

            // Restrictions on the number of characters entered
            txtRecName.MaxLength = TalviTec.PPSP.Framework.TextInputFilter.RESOURCE_NAME_LENGTH;

            // The filter strips characters Windows does not allow, so the name stays usable once
            // saved.
            TextInputFilter fltr = new TextInputFilter();
            fltr.ProhibitWinDefaultChars();
            fltr.AddTextChangedEventHander(txtRecName);
            
            // The comment only has a length limit; no characters are filtered out of it.
            this.txtRecComment.MaxLength = TalviTec.PPSP.Framework.InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
