namespace VELDEVAN.ResourceManager.Printer.Views
{
    /// <summary>
    /// The sheet of the media preview, in the media's width and length; the marks are drawn over it.
    /// </summary>
    public partial class MediaLibPropCfPreviewPaperView : VELDEVAN.Controls.UserControl
    {
        public MediaLibPropCfPreviewPaperView()
        {
            InitializeComponent();
        }
    }
}
