/*
 * Code-behind for the MySettings user control; its constructor only loads the XAML through
 * InitializeComponent.
 */
#region Header

using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

#endregion

namespace TalviTec.PPSP.JobProperty.MySettings.Views
{
    public partial class MySettings : TalviTec.PPSP.Controls.UserControl
    {
        #region Constructors

        public MySettings()
        {
            InitializeComponent();
        }
        #endregion
    }
}
