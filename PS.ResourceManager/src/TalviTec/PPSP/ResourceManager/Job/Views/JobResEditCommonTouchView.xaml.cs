/*
 * Touch edit view that limits the resource name by character count with a TextInputFilter and
 * filters its characters as they are typed. The comment field has its own letter limit.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Common;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// Edit common part touch.
    /// </summary>
    public partial class JobResEditCommonTouchView :TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// constructor
        /// </summary>
        public JobResEditCommonTouchView()
        {
            InitializeComponent();
            // Unlike the add view, which limits bytes, this limit counts characters.
            this.txtRecName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter fltr = new TextInputFilter();
            fltr.ProhibitWinDefaultChars();
            fltr.AddTextChangedEventHander(txtRecName);

            this.txtRecComment.MaxLength = TalviTec.PPSP.Framework.InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
