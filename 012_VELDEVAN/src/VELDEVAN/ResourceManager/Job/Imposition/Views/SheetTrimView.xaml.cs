using VELDEVAN.Shared.Common.Enums;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using PS.ResourceManager.Common;
using PS.ResourceManager.Common.Model;
using System.Windows;
using System.Windows.Controls;
using PS.SpColorViewerRIV.Utilits;
using PS.WPF.Model;
using PS.ResourceManager.Common.M2;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Interaction logic for SheetTrimView.xaml
    /// </summary>
    public partial class SheetTrimView : Controls.UserControl
    {
        /// <summary>
        /// Only loads the XAML-defined panel. None of the imported helpers are used at
        /// construction.
        /// </summary>
        public SheetTrimView()
        {
            InitializeComponent(); 


        }
    }
}
