/*
 * Code-behind for the CalibCreationFileSelectView user control; the constructor chains to the base
 * UserControl constructor and then calls InitializeComponent, and the class adds no other members.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class CalibCreationFileSelectView : VELDEVAN.Controls.UserControl
    {
        public CalibCreationFileSelectView()
            : base()
        {
            InitializeComponent();
        }
    }
}
