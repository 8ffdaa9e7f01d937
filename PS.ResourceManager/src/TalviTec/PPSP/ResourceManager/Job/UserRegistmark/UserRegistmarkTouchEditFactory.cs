/*
 * Opens the touch edit dialog for one UserRegistmark item at 800 by 500. ShowDialog stops early
 * when StartOpening returns true; otherwise it builds an edit model from the stored item and mark
 * model and loads it asynchronously. The view model and view are created only after a successful
 * load, and the opening is cancelled on failure.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job.UserRegistmark
{
    public class UserRegistmarkTouchEditFactory : DialogFactory<UserRegistmarkPropEditModel, UserRegistmarkPropEditVM, UserRegistmarkPropEditTouchView>
    {
        private UserRegistmarkItemModel _item;
        private UserRegistmarkModel _markModel;

        public UserRegistmarkTouchEditFactory(UserRegistmarkItemModel item, UserRegistmarkModel model)
        {
            this._item = item;
            this._markModel = model;
            this.Width = 800;
            this.Height = 500;
        }

        public override void ShowDialog()
        {
            if (this.StartOpening())
                return;

            UserRegistmarkPropEditModel model = new UserRegistmarkPropEditModel(this._item, this._markModel);
            model.Load(delegate(bool result)
            {
                if (result)
                {
                    UserRegistmarkPropEditVM vm = new UserRegistmarkPropEditVM(model);
                    // The view name UserRegistmarkPropEditView is passed along with the view
                    // model; the touch setting factory uses the same model and view model without
                    // a name.
                    CreateDialogView(vm, "UserRegistmarkPropEditView");
                }
                else
                {
                    CancelOpening();
                }
            });
        }
    }
}
