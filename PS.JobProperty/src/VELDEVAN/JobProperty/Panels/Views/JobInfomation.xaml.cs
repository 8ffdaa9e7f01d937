/*
 * Builds the job-information panel and, when the system configuration reports IsNBTouch, replaces
 * the XAML column layout of MainGrid with four code-defined columns.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using System.Windows;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for JobInfomation.xaml
    /// </summary>
    public partial class JobInfomation : VELDEVAN.Controls.UserControl
    {
        public JobInfomation()
        {
            this.InitializeComponent();

            if (SystemConfiguration.Current.IsNBTouch)
            {
                // Clearing first makes the four added definitions the entire column layout,
                // whatever the XAML declared.
                MainGrid.ColumnDefinitions.Clear();
                // Columns 0 and 2 split leftover width 2:3, so 500 pixels left after the Auto
                // columns gives 200 and 300; columns 1 and 3 size to content, and the 1 is ignored
                // for Auto.
                MainGrid.ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition() { Width = new System.Windows.GridLength(2, System.Windows.GridUnitType.Star) });
                MainGrid.ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition() { Width = new System.Windows.GridLength(1, System.Windows.GridUnitType.Auto) });
                MainGrid.ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition() { Width = new System.Windows.GridLength(3, System.Windows.GridUnitType.Star) });
                MainGrid.ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition() { Width = new System.Windows.GridLength(1, System.Windows.GridUnitType.Auto) });
            }
        }
    }
}
