/*
 * On a double-click, opens the editor for the selected colour replacement, but only when the
 * DataContext is a ColorReplacePropVM with a selected item; the view itself is passed to
 * EditExecute.
 */
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class ColorReplacementView : VELDEVAN.Controls.UserControl
    {
        public ColorReplacementView()
        {
            InitializeComponent();
        }

        private void ColorReplacementViewDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (this.DataContext is ColorReplacePropVM)
            {
                ColorReplacePropVM vm = (ColorReplacePropVM)this.DataContext;
                if (vm.SelectedItem != null)
                {
                    vm.EditExecute(this);
                }
            }
        }
    }
}
