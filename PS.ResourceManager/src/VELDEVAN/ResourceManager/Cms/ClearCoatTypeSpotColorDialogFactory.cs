using System;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms
{
    /// <summary>
    /// Only shows a fixed message box; there is no real dialog or result yet.
    /// </summary>
    public class ClearCoatTypeSpotColorDialogFactory
    {
        public ClearCoatTypeSpotColorDialogFactory()
        { }

        // Open Clear Coat Type Spot Color Dialog
        public void ShowDialog()
        {
            MessageBox.Show("ClearCoatTypeSpotColorDialog!!!");
        }
    }
}
