/*
 * Code-behind for a custom UserControl view; the constructor only builds the XAML content, and the
 * control adds no logic of its own.
 */
using System.Windows;
using VELDEVAN.Controls;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class CMSProfileSubLayoutRootViewFenviroCont : VELDEVAN.Controls.UserControl
    {
        public CMSProfileSubLayoutRootViewFenviroCont()
        {
            InitializeComponent();
        }
    }
}
