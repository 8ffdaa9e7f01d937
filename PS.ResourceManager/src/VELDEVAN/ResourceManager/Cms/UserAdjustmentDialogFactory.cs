/*
 * Shows a fixed message box when ShowDialog is called; the class holds no state.
 */
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;

namespace VELDEVAN.ResourceManager.Cms
{
    public class UserAdjustmentDialogFactory
  {

        public UserAdjustmentDialogFactory()
        {

        }

        public void ShowDialog()
        {
            MessageBox.Show("UserAdjustmentDialog!!!");
        }
    }

}
