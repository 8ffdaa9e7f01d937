/*
 * Code-behind whose constructor only builds the view from its paired XAML markup.
 */
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class OutputProfileUIView
    {
        public OutputProfileUIView()
        {
            // Creates the elements declared in the XAML for this view.
            InitializeComponent();
        }
    }
}
