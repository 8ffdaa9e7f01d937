using System;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.PCL.Models;
using VELDEVAN.ResourceManager.Job.PCL.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;

namespace VELDEVAN.ResourceManager.Job.PCL
{
    /// <summary>
    /// Opens the setting of one tray entry of a PCL resource; the changed entry comes back to the
    /// caller's callback.
    /// </summary>
    class PCLItemSettingFactory : DialogFactory<PCLItemSettingModel, PCLItemSettingVM, PCLItemSettingView>
    {
        private readonly PCLResourceItemModel _item;

        public PCLItemSettingFactory(PCLResourceItemModel item)
        {
            _item = item;
        }

        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        public override void ShowDialog(Action<string, object> action)
        {
            if (StartOpening())
            {
                return;
            }
            var model = new PCLItemSettingModel(_item, this);
            model.Load(result =>
            {
                CreateDialogView(new PCLItemSettingVM(model), action);
            });
        }
    }
}
