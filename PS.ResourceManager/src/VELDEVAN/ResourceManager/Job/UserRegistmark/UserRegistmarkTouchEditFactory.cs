/*
 * Opens the touch edit dialog for a user registration mark item, in a 600 by 300 window.
 * ShowDialog builds a UserRegistmarkPropEditModel from the item and its model. After a successful
 * Load it creates the view model and passes it to CreateDialogView together with the name
 * "UserRegistmarkPropEditView"; a failed load calls CancelOpening.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;

namespace VELDEVAN.ResourceManager.Job.UserRegistmark
{
    public class UserRegistmarkTouchEditFactory : DialogFactory<UserRegistmarkPropEditModel, UserRegistmarkPropEditVM, UserRegistmarkPropEditTouchView>
    {
        private UserRegistmarkItemModel _item = null;
        private UserRegistmarkModel _markModel = null;

        public UserRegistmarkTouchEditFactory(UserRegistmarkItemModel item, UserRegistmarkModel model)
        {
            this._item = item;
            this._markModel = model;

            /// Set Window Size
            Width = 600;
            Height = 300;
        }
        public override void ShowDialog()
        {
            // A true result from StartOpening ends the call here.
            if (this.StartOpening()) return;

            var model = new UserRegistmarkPropEditModel(this._item, this._markModel);
            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new UserRegistmarkPropEditVM(model);
                    base.CreateDialogView(vm, "UserRegistmarkPropEditView");
                }
                else
                {
                    this.CancelOpening();
                }
            });
        }
    }
}
