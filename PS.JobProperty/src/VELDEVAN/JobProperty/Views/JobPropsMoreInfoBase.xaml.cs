/*
 * Loads its XAML layout; a button click passes the current view model to JdfInfoDialogFactory and
 * shows its dialog.
 */
using System.Windows;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// 作业属性基础通用界面包含户口类型和页数
    /// </summary>
    public partial class JobPropsMoreInfoBase : UserControl
    {
        public JobPropsMoreInfoBase()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The as cast passes null if DataContext is another type.
            JdfInfoDialogFactory factory = new JdfInfoDialogFactory(this.DataContext as ViewModels.JobPropsViewModel);
            factory.ShowDialog();
        }
    }
}
