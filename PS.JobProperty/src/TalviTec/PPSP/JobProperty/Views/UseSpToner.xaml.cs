/*
 * Code-behind for a job property control that implements IJobProperty; its constructor only loads
 * its XAML.
 */
#region Header

using System.Windows.Controls;
using System.Windows;

#endregion

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// UseSpToner.xaml の相互作用ロジック
    /// </summary>
    public partial class UseSpToner : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        #region Constructors

        public UseSpToner()
        {
            InitializeComponent();
        }
        #endregion
    }
}
