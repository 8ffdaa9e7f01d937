/*
 * Opens the dialog that confirms new device link properties, with the OK button relabelled by the
 * run-button key. The constructor stores the source dialog model, the feedback, RIV and resource
 * set options, and picks a size from the system configuration. ShowDialog with a callback builds
 * the model from the stored dialog model, this factory and the two feedback flags, and loads it.
 * It creates the view only on success; on failure it shows the service error and cancels opening.
 * The RIV flag and resource set name are not passed to the model's constructor, but the model
 * receives this factory and can read them through IsFromRIV and GetResourceSetName.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;


namespace VELDEVAN.ResourceManager.Cms
{
    public class DenviceLinkConfirmNewPropsFactory : DialogFactory<DenviceLinkConfirmNewPropsModel, DenviceLinkConfirmNewPropsVM, DenviceLinkConfirmNewPropsView>
    {
        private const int WIDTH = 550;
        private const int HEIGHT = 800;

        private bool _isFromRIV = false;
        private DialogModel _dialogModel;
        private bool _isFromFeedBack = false;
        private bool _isFeedBackEnd = false;
        private string _resourceSetName = "SYSTEM_DEFAULT";
        public DenviceLinkConfirmNewPropsFactory(DialogModel dialogModel, bool isFromFeedBack, bool isFeedBackEnd = false, bool isFromRIV = false, string resourceSetName = "SYSTEM_DEFAULT")
        {
            _dialogModel = dialogModel;
            _isFromFeedBack = isFromFeedBack;
            _isFeedBackEnd = isFeedBackEnd;
            _isFromRIV = isFromRIV;
            _resourceSetName = resourceSetName;
            // Touch setups and non-mouse pointing devices get 550 by 800; a mouse-driven setup
            // gets the shorter 750 height.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                Width = WIDTH;
                Height = HEIGHT;
            }
            else
            {
                Width = 550;
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
                {
                    Height = 750;
                }
                else
                {
                    Height = HEIGHT;
                }
            }
            this.Buttons = DialogButtons.OK | DialogButtons.Cancel;
            this.CustomizedButtonLabels(DialogButtons.OK, "deviceLink_ConfirmNewProps_Run_btn");
            this.Title = Foundation.Resources.Messages.ApplicationStrings.deviceLink_ConfirmNewProps_title;
        }

        public bool IsFromRIV()
        {
            return _isFromRIV;
        }

        public string GetResourceSetName()
        {
            return _resourceSetName;
        }
            
        public override void ShowDialog(Action<string, object> callerback)
        {
            // Returns without loading anything when StartOpening reports true.
            if (StartOpening()) return;
            DenviceLinkConfirmNewPropsModel model = new DenviceLinkConfirmNewPropsModel(_dialogModel, this, _isFromFeedBack, _isFeedBackEnd);
            model.Load((result) =>
            {
                if (result)
                {
                    DenviceLinkConfirmNewPropsVM vm = new DenviceLinkConfirmNewPropsVM(model);
                    this.CreateDialogView(vm, callerback);
                    // Set only after CreateDialogView, because DialogView is read here once the
                    // view exists; the dialog keeps its OK and Cancel buttons.
                    this.DialogView.HasCloseButton = false;
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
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
