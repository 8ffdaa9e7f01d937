using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Printer.Views
{
    /// <summary>
    /// The view that MediaLibraryTouchDialogFactory_Fenviro opens.
    /// </summary>
    public partial class MediaLibPropCfTouchView_Fenviro : UserControl
    {
        public MediaLibPropCfTouchView_Fenviro()
        {
            InitializeComponent();
        }
    }
}
