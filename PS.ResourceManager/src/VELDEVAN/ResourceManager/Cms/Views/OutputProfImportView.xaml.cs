/*
 * Code-behind that adds no logic; the constructor only loads the view's XAML content.
 */
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class OutputProfImportView
    {
        public OutputProfImportView()
        {
            // Creates the elements declared in the XAML for this view.
            InitializeComponent();
        }
    }
}
