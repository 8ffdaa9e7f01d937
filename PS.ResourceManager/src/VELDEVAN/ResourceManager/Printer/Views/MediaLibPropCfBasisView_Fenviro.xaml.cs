/*
 * XAML view code-behind whose constructor only loads the content defined in markup.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Printer.Views
{
    public partial class MediaLibPropCfBasisView_Fenviro : UserControl
    {
        public MediaLibPropCfBasisView_Fenviro()
        {
            InitializeComponent();
        }
    }
}
