/*
 * Code-behind of a user control whose constructor only loads its XAML layout; it holds no logic of
 * its own.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Printer.Views
{
    /// <summary>
    /// The view that MediaLibCfPropBadNozzleSearchDialogFactory_Fenviro opens.
    /// </summary>
    public partial class MediaLibCfBadNozzleSearchTouchView_Fenviro : UserControl
    {
        public MediaLibCfBadNozzleSearchTouchView_Fenviro()
        {
            InitializeComponent();
        }
    }
}
