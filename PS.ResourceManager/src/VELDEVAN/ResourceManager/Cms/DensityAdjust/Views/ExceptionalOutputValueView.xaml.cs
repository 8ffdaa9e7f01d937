/*
 * After building the XAML parts, hides the RGB outlier check box so that it takes up no layout
 * space.
 */
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms.DensityAdjust.Views
{
    public partial class ExceptionalOutputValueView
    {
        public ExceptionalOutputValueView()
        {
            this.InitializeComponent();

            //RGB外れ値のCheckBoxを非表示
            this.RGBExceptionalOutputCheck.Visibility = Visibility.Collapsed;
        }
    }
}
