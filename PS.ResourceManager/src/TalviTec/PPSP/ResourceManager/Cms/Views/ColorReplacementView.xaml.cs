/*
 * WPF user control whose double-click handler starts editing of the selected item, but only while
 * the DataContext is a ColorReplacePropVM and an item is selected.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// ColorReplacementView
    /// </summary>
    public partial class ColorReplacementView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ColorReplacementView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ColorReplacementViewDoubleClick method
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseButtonEventArgs</param>
        private void ColorReplacementViewDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The type test keeps the cast below from throwing when DataContext is null or of
            // another type; in that case a double-click does nothing.
            if (this.DataContext is ColorReplacePropVM)
            {
                ColorReplacePropVM viewmodel = (ColorReplacePropVM)DataContext;

                // With nothing selected, the double-click is ignored.
                if (viewmodel.SelectedItem != null)
                {
                    // This view is passed along as the argument to EditExecute.
                    viewmodel.EditExecute(this);
                }
            }
        }
    }
}
