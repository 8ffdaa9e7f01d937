/*
 * Code-behind for a control that only loads its markup-defined layout when constructed and adds no
 * logic.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Printer.Views
{
    /// <summary>
    /// The view that MediaLibCfPropAddBadNozzleDialogFactory_Fenviro opens.
    /// </summary>
    public partial class MediaLibCfAddBadNozzleTouchView_Fenviro : UserControl
    {
        public MediaLibCfAddBadNozzleTouchView_Fenviro()
        {
            // Named elements from the markup stay null until this call builds them.
            InitializeComponent();
        }
    }
}
