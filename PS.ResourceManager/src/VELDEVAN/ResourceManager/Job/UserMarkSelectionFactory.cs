/*
 * Opens the user mark selection dialog for one resource set. The constructor keeps the set name
 * and the mark callback and sets the title, OK and Cancel buttons and a size chosen by theme and
 * pointing device. ShowDialog hands both kept values to a new model, wraps it in the view model
 * and shows the view, or returns at once when StartOpening reports true.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation.Resources;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition.Views;
using VELDEVAN.ResourceManager.Job.Models;
using System;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job
{
    /// <summary>
    /// Opens user mark selection for a resource set. Execute receives the chosen mark item.
    /// </summary>
    public class UserMarkSelectionFactory : DialogFactory<UserMarkSelectionModel, UserMarkSelectionVM, UserMarkSelectionView>
    {
        public UserMarkSelectionFactory(String rscSetName, Action<UserMarkItemModel> execute)
        {
            this.RscSetName = rscSetName;
            this.Execute = execute;

            this.Title = ApplicationStrings.Mark_UserMark_Title;
            this.Buttons = DialogViewButton.OK_BTN | DialogViewButton.CANCEL_BTN;
            // Only the new theme together with a hybrid mouse gets 1200x700; every other
            // combination gets 900x600, and no minimum size is set here.
            if (VELDEVAN.Framework.SystemConfiguration.Current.Theme == VELDEVAN.Framework.ThemeType.New && VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == PointingDeviceType.HybridMouse)
            {
                this.Width = 1200;
                this.Height = 700;
            }
            else
            {
                this.Width = 900;
                this.Height = 600;
            }
        }

        private String RscSetName { get; set; }

        /// <summary>
        /// The chosen mark reaches the caller through this action inside the model, since the view
        /// is created without a dialog callback.
        /// </summary>
        private Action<UserMarkItemModel> Execute { get; set; }

        public override void ShowDialog()
        {
            if (this.StartOpening()) return;
            // The resource set name and the callback go straight to the model, and they are not
            // checked for null.
            var vm = new UserMarkSelectionVM(new UserMarkSelectionModel(this.RscSetName, this.Execute));

            this.CreateDialogView(vm);
        }
    }
}
