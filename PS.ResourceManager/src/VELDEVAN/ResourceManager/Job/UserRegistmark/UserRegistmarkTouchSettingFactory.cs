/*
 * Builds the same UserRegistmarkPropEditModel and view model as the touch edit factory. Here,
 * though, the view type is UserRegistmarkPropAddTouchView and CreateDialogView receives only the
 * view model, with no view name. The model is loaded first, and the view model exists only after
 * Load reports success. A failed load calls CancelOpening.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;

namespace VELDEVAN.ResourceManager.Job.UserRegistmark
{
    /// <summary>
    /// Opens the add-mark touch view for a user registration mark item. On the Fenviro touch
    /// configuration the window is 1600 by 900, otherwise 800 by 750.
    /// </summary>
    public class UserRegistmarkTouchSettingFactory : DialogFactory<UserRegistmarkPropEditModel, UserRegistmarkPropEditVM, UserRegistmarkPropAddTouchView>
    {
        private UserRegistmarkItemModel _item = null;
        private UserRegistmarkModel _markModel = null;

        public UserRegistmarkTouchSettingFactory(UserRegistmarkItemModel item, UserRegistmarkModel model)
        {
            this._item = item;
            this._markModel = model;

            /// Set Window Size
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                Width = 1600;
                Height = 900;
            }
            else
            {
                Width = 800;
                Height = 750;
            }
        }
        public override void ShowDialog()
        {
            // A true result from StartOpening stops the call before the model is created.
            if (this.StartOpening()) return;

            var model = new UserRegistmarkPropEditModel(this._item, this._markModel);
            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new UserRegistmarkPropEditVM(model);
                    base.CreateDialogView(vm);
                }
                else
                {
                    this.CancelOpening();
                }
            });
        }
    }
}
