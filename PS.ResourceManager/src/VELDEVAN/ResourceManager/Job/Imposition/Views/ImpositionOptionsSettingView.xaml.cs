/*
 * Code-behind for a user control whose constructor only loads the XAML content; it adds no
 * behavior.
 */
using System.Windows;
using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class ImpositionOptionsSettingView:UserControl
    {        

        public ImpositionOptionsSettingView()
        {
            InitializeComponent();          
        }
    }
}
