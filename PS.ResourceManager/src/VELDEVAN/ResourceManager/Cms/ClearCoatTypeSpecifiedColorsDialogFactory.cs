/*
 * ShowDialog only pops up a fixed-text message box; no model, view model or view is involved.
 */
using System;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms
{
    public class ClearCoatTypeSpecifiedColorsDialogFactory
    {
        public ClearCoatTypeSpecifiedColorsDialogFactory() 
        { }

        // Open Clear Coat Type Specified Colors Dialog
        public void ShowDialog()
        {
            MessageBox.Show("ClearCoatTypeSpecifiedColorsDialog!!!");
        }
    }
}
