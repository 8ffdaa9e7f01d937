/*
 * Builds the media import view and limits input in its name and comment boxes, setting each box's
 * limits before a text filter is attached to it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using VELDEVAN.Controls;
using VELDEVAN.Framework.Views;
using VELDEVAN.Framework;


namespace VELDEVAN.ResourceManager.Printer.Views
{
    public partial class MediaLibCfImportView : VELDEVAN.Controls.UserControl
    {
        private const int PRT_RESOURCE_NAME_LENGTH = 64;

        public MediaLibCfImportView()
        {
            InitializeComponent();

            // This setup must follow InitializeComponent, which creates txtRecName and
            // txtRecComment.
            this.txtRecName.MaxLength = PRT_RESOURCE_NAME_LENGTH;
            TextInputFilter tifName = new TextInputFilter();
            tifName.ProhibitWinDefaultChars();
            tifName.AddTextChangedEventHander(this.txtRecName);
            
            this.txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            // Unlike the name filter, this one gets no ProhibitWinDefaultChars call.
            TextInputFilter tifComment = new TextInputFilter();
            this.txtRecComment.MaxLinesForFilter = 4;
            this.txtRecComment.AcceptsReturn = true;
            tifComment.AddTextChangedEventHander(this.txtRecComment);
        }
    }
}
