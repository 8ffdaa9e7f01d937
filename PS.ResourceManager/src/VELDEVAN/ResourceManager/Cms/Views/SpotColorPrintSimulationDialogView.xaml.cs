/*
 * Sets up the spot colour print simulation dialog. The name box is capped at the resource name
 * length and filtered as its text changes. Once loaded, parts of the embedded colour list are
 * hidden.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class SpotColorPrintSimulationDialogView : VELDEVAN.Controls.UserControl
    {
        public SpotColorPrintSimulationDialogView()
        {
            InitializeComponent();
            // The cap and the filter both come from TextInputFilter, so the length limit matches
            // the rule the filter applies.
            this.OriginalName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter filter = new TextInputFilter();
            filter.AddTextChangedEventHander(this.OriginalName);
            this.Loaded += SpotColorPrintSimulationDialogView_Loaded;
        }

        /// <summary>
        /// Runs on Loaded, when FindName can locate the grid and context menu inside ColorList; it
        /// collapses the third column and the first two menu items. A missing name returns null and
        /// the cast chain throws.
        /// </summary>
        private void SpotColorPrintSimulationDialogView_Loaded(object sender, RoutedEventArgs e)
        {
            ((VELDEVAN.Controls.DataGrid)this.ColorList.FindName("ColorList")).Columns[2].Visibility = Visibility.Collapsed;
            ((MenuItem)((VELDEVAN.Controls.ContextMenu)this.ColorList.FindName("ColorAjustMenu")).Items[0]).Visibility = Visibility.Collapsed;
            ((MenuItem)((VELDEVAN.Controls.ContextMenu)this.ColorList.FindName("ColorAjustMenu")).Items[1]).Visibility = Visibility.Collapsed;
        }
    }
}
