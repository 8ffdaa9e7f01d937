/*
 * Shows a plain message box with fixed text when ShowDialog is called; no model is loaded and no
 * dialog view is created.
 */
using System.Windows;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Cms
{
    public class PerfectBinderDialogFactory
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PerfectBinderDialogFactory() { }

        public void ShowDialog()
        {
            MessageBox.Show("PerfectBinderDialog!!!");
        }
    }
}
