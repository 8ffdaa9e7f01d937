/*
 * Opens the touch add view for UserRegistmark properties at 800 by 750, reusing the edit model and
 * view model. ShowDialog stops early when StartOpening returns true; otherwise it builds an edit
 * model from the stored item and mark model and loads it asynchronously. The view model and view
 * are created only after a successful load.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job.UserRegistmark
{
    public class UserRegistmarkTouchSettingFactory : DialogFactory<UserRegistmarkPropEditModel, UserRegistmarkPropEditVM, UserRegistmarkPropAddTouchView>
    {
        private UserRegistmarkItemModel _item;
        private UserRegistmarkModel _markModel;

        public UserRegistmarkTouchSettingFactory(UserRegistmarkItemModel item, UserRegistmarkModel model)
        {
            this._item = item;
            this._markModel = model;
            this.Width = 800;
            this.Height = 750;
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
