/*
 * Loads the XAML and restricts what can be typed into RscName. A TextInputFilter is given the
 * ProhibitWinDefaultChars rule and then attached to that text box; no DataContext is set here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using VELDEVAN.ResourceManager.ResourceSet.Models;
using VELDEVAN.ResourceManager.ResourceSet.ViewModels;
using System.Windows.Controls.Primitives;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.ResourceSet.Views
{
    public partial class ResourceSetSettingView : VELDEVAN.Controls.UserControl
    {

        public ResourceSetSettingView()
        {
            InitializeComponent();
            TextInputFilter filter = new TextInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.RscName);
        }

    }
}
