/*
 * Opens the user mark selection dialog for one resource set. The constructor keeps the resource
 * set name and the action to run with a chosen UserMarkItemModel, and sets the title, OK/Cancel
 * buttons and an 800 by 600 size. Each ShowDialog call builds a fresh model from those two stored
 * values, wraps it in a view model and passes it to CreateDialogView without a callback.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Settings;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// Factory for Edit Page Item dialog - User Mark(Select UserMark)
    /// </summary>
    public class UserMarkSelectionFactory : TalviTec.PPSP.Framework.DialogFactory<UserMarkSelectionModel, UserMarkSelectionVM, UserMarkSelectionView>
    {
        private string RscSetName { get; set; }
        private System.Action<UserMarkItemModel> Execute { get; set; }

        public UserMarkSelectionFactory(string rscSetName, System.Action<UserMarkItemModel> execute)
        {
            this.RscSetName = rscSetName;
            this.Execute = execute;

            this.Title = ApplicationStrings.Mark_UserMark_Title;
            this.Buttons = (int)TalviTec.PPSP.Framework.Views.DialogViewButtons.OKCancel;
            this.Width = 800;
            this.Height = 600;
        }

        #region DialogFactory members

        public override void ShowDialog()
        {
            var vm = new UserMarkSelectionVM(new UserMarkSelectionModel(this.RscSetName, this.Execute));
            this.CreateDialogView(vm);
        }
        #endregion
    }
}
