/*
 * ShowDialog only pops up one fixed message box, and the empty constructor stores no state.
 */
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms
{
	public class ExportToFolderDialogFactory
    {
        public ExportToFolderDialogFactory()
        {
        }

        public void ShowDialog()
        {
            MessageBox.Show("ExportToFolderDialog!!!");
        }
    }
}
