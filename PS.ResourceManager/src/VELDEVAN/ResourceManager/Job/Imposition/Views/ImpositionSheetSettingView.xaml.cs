/*
 * Code-behind for the imposition sheet settings view. The constructor only loads the
 * markup-defined content through InitializeComponent and adds no logic.
 */
using VELDEVAN.Framework;
using VELDEVAN.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class ImpositionSheetSettingView : VELDEVAN.Controls.UserControl
    {
        public ImpositionSheetSettingView()
        {
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
