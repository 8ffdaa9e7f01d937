/*
 * Opens the user registration mark copy dialog in its touch view for one mark item and its model.
 * ShowDialog builds a UserRegistmarkCopyModel from both. Once Load reports success it creates the
 * view model and passes it to CreateDialogView; a failed load calls CancelOpening.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;

namespace VELDEVAN.ResourceManager.Job.UserRegistmark
{
    public class UserRegistmarkTouchCopyFactory : DialogFactory<UserRegistmarkCopyModel, UserRegistmarkCopyVM, UserRegistmarkCopyTouchView>
    {
        private UserRegistmarkItemModel _item = null;
        private UserRegistmarkModel _markModel = null;

        public UserRegistmarkTouchCopyFactory(UserRegistmarkItemModel item, UserRegistmarkModel model)
        {
            this._item = item;
            this._markModel = model;

            /// Set Window Size
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                // On the Fenviro touch configuration only the width is assigned and the height is
                // left unset; elsewhere the window is 800 by 600.
                Width = 1368;
            }
            else
            {
                Width = 800;
                Height = 600;

            }
        }
        public override void ShowDialog()
        {
            if (this.StartOpening()) return;

            var model = new UserRegistmarkCopyModel(this._item, this._markModel);
            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new UserRegistmarkCopyVM(model);
                    base.CreateDialogView(vm, null, false, null, false, false);
                }
                else
                {
                    this.CancelOpening();
                }
            });
        }
    }
}
