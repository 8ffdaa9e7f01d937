/*
 * Touch "save as" view that limits the resource name by byte length and filters its characters as
 * they are typed. The comment field is limited by letter count.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Common;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// Save as common part touch.
    /// </summary>
    public partial class JobResAddCommonTouchView :TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// constructor
        /// </summary>
        public JobResAddCommonTouchView()
        {
            InitializeComponent();
            // The name limit counts bytes rather than characters, so a name made of multi-byte
            // characters reaches the limit with fewer letters.
            this.txtRecName.MaxByteLength = TalviTec.PPSP.Framework.ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            ByteInputFilter fltr = new ByteInputFilter();
            fltr.ProhibitWinDefaultChars();
            fltr.AddTextChangedEventHander(txtRecName);

            this.txtRecComment.MaxLength = TalviTec.PPSP.Framework.InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
