/*
 * Opens the dialog for saving a device link adjustment and hands the given property dictionary to
 * its model. The width is 780 on touch configurations and 400 otherwise; no height is set here.
 * ShowDialog with a callback loads the model and creates the view on success. On failure it shows
 * the save-adjust failure message instead of the generic service error, then cancels opening.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Cms
{
    public class DeviceLinkAdjustSaveFactory : DialogFactory<DeviceLinkAdjustSaveModel, DeviceLinkAdjustSaveVM, DeviceLinkAdjustSaveView>
    {
        /// <summary>
        /// The constructor always replaces this initial empty dictionary with the caller's
        /// argument, stored as given.
        /// </summary>
        private PropDict _props = new PropDict();
        public DeviceLinkAdjustSaveFactory(PropDict props)
        {
            this.Title = ApplicationStrings.deviceLinkAdjustSave_title;
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                Width = 780;
            }
            else
            {
                Width = 400;
            }

            _props = props;
        }

        

        public override void ShowDialog(Action<string, object> calleback)
        {
            // Returns without loading anything when StartOpening reports true.
            if (StartOpening()) return;
            DeviceLinkAdjustSaveModel model = new DeviceLinkAdjustSaveModel(this,_props);
            model.Load((result) =>
            {
                if (result)
                {
                    DeviceLinkAdjustSaveVM vm = new DeviceLinkAdjustSaveVM(model);
                    this.CreateDialogView(vm, calleback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "deviceLink_saveAdjust_failed");
                    this.CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            if (StartOpening()) return;
        }
    }
}
