/*
 * The code-behind loads the XAML layout and then sets its DataContext to a new ResourceSetBarVM,
 * so that bindings resolve against it.
 */
using VELDEVAN.ResourceManager.ResourceSet.ViewModels;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.ResourceSet.Views
{
    public partial class ResourceSetBarTouchView_Fenviro : UserControl
    {
        //  Contructor.
        public ResourceSetBarTouchView_Fenviro()
        {
            InitializeComponent();
            //  Set the DataContext for binding.
            this.DataContext = new ResourceSetBarVM();
        }
    }
}
