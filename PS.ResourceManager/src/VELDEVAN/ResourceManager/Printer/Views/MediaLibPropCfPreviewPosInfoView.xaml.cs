namespace VELDEVAN.ResourceManager.Printer.Views
{
    /// <summary>
    /// The captions of the marks of the media preview; the preview draws a line from each caption
    /// to its mark.
    /// </summary>
    public partial class MediaLibPropCfPreviewPosInfoView : VELDEVAN.Controls.UserControl
    {
        public MediaLibPropCfPreviewPosInfoView()
        {
            InitializeComponent();
        }
    }

    /// <summary>
    /// The same captions in the Fenviro touch preview.
    /// </summary>
    public class MediaLibPropCfPreviewPosInfoView_Fenviro : MediaLibPropCfPreviewPosInfoView
    {
    }
}
