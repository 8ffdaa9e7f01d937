/*
 * Code-behind for the sheet face view; the constructor only loads the layout defined in XAML.
 */
using VELDEVAN.Framework;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// SheetFace的显示界面
    /// </summary>
    public partial class SheetFaceView : UserControl
    {
        public SheetFaceView()
        {
            InitializeComponent();
        }
    }
}
