/*
 * Basic settings panel view; on a touch configuration, its constructor rebuilds the columns of
 * MainGrid.
 */
using VELDEVAN.Portability;
using VELDEVAN.ResourceManager;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace VELDEVAN.JobProperty.Panels.Views
{
    public partial class Basis : VELDEVAN.Controls.UserControl
    {
        public Basis()
            : base()
        {
            InitializeComponent();
            if (Framework.SystemConfiguration.Current.IsAltabexTouch)
            {
                // Clearing first drops the columns declared in XAML, so exactly three remain. The
                // middle Auto column fits its content, and the outer star columns split the
                // leftover width two to one, e.g. 300 px gives 200 and 100.
                MainGrid.ColumnDefinitions.Clear();
                MainGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(2, GridUnitType.Star) });
                MainGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Auto) });
                MainGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
            }
        }
    }
}
