/*
 * Opens the touch-layout copy dialog for one UserRegistmark item at 800 by 600. ShowDialog stops
 * early when StartOpening returns true; otherwise it builds a copy model from the stored item and
 * mark model and loads it asynchronously. The view model and view are created only on success.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job.UserRegistmark
{
    public class UserRegistmarkTouchCopyFactory : DialogFactory<UserRegistmarkCopyModel, UserRegistmarkCopyVM, UserRegistmarkCopyTouchView>
    {
        private UserRegistmarkItemModel _item;
        private UserRegistmarkModel _markModel;

        public UserRegistmarkTouchCopyFactory(UserRegistmarkItemModel item, UserRegistmarkModel model)
        {
            this._item = item;
            this._markModel = model;
            this.Width = 800;
            this.Height = 600;
        }

        public override void ShowDialog()
        {
            if (this.StartOpening())
                return;

            UserRegistmarkCopyModel model = new UserRegistmarkCopyModel(this._item, this._markModel);
            model.Load(delegate(bool result)
            {
                if (result)
                {
                    UserRegistmarkCopyVM vm = new UserRegistmarkCopyVM(model);
                    CreateDialogView(vm);
                }
                else
                {
                    // A failed load cancels the opening and shows no message.
                    CancelOpening();
                }
            });
        }
    }
}
