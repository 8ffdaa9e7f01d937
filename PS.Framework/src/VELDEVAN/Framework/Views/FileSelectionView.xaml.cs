/*
 * Binds the picker's root to a selection object found by a property path in the inherited
 * DataContext, then forwards folder tree and file grid events to that object's commands. Each
 * handler reads Selection again and does nothing while the bound value is missing or is not a
 * FileSelectionViewModel.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using VELDEVAN.Framework.ViewModels;

namespace VELDEVAN.Framework.Views
{
    /// <summary>
    /// File picker over a FileSelectionViewModel: source, folder tree, file list, file name, type
    /// filter and character code. It shows the selection its dialog's view model holds under
    /// FileSelection (FolderSelectionView: FolderSelection).
    /// </summary>
    public partial class FileSelectionView : VELDEVAN.Controls.UserControl
    {
        public FileSelectionView() : this("FileSelection")
        {
        }

        protected FileSelectionView(string selectionPath)
        {
            InitializeComponent();
            // The binding has no Source, so the path resolves against the DataContext this control
            // inherits, and LayoutRoot's children see only the object at that path.
            LayoutRoot.SetBinding(FrameworkElement.DataContextProperty, new Binding(selectionPath));
        }

        private FileSelectionViewModel Selection
        {
            get { return LayoutRoot.DataContext as FileSelectionViewModel; }
        }

        private void folderTreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (Selection != null)
            {
                Selection.FolderSelectionChangedCommand.Execute(e.NewValue);
            }
        }

        private void fileDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (Selection != null)
            {
                Selection.FileSelectionChangedCommand.Execute(fileDataGrid.SelectedItems);
            }
        }

        private void fileDataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (Selection != null)
            {
                // A double-click runs the default action on the grid's SelectedItems list itself,
                // not on a copy.
                Selection.DefaultActionCommand.Execute(fileDataGrid.SelectedItems);
            }
        }
    }
}
