/*
 * Opens the density-adjust edit dialog for the job's current tone curve and writes back the name
 * that the dialog returns. CanExecute allows this only when the color photo unit is on, the tone
 * curve is enabled and a curve name is set. Execute reads that name from the model and opens the
 * dialog in edit mode. Its callback then warns if the resource is gone, or copies the name from a
 * returned PropDict into the model.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust;
using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Models;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class DensityAdjustEditCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public DensityAdjustEditCommand(JobPropsViewModel viewModel)
             : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsColorPhotoUnitEnabled)
                return false;

            // Editing needs the tone curve turned on and a curve name selected.
            return _viewModel.ImageTonerCurve && !string.IsNullOrEmpty(_viewModel.ImageTonerCurveName);
        }

        public override void Execute(object parameter)
        {
            string name = null;

            // Reads the name from Model, not from the view-model property that CanExecute checked.
            name = _viewModel.Model.ImageTonerCurveName;
            DensityAdjustPropFactory factory = new DensityAdjustPropFactory(ShowPageKind.Edit, name, null, PageFrom.Job);

            factory.ShowDialog((result, newName) =>
            {
                try
                {
                    if (result != null)
                    {
                        // Returns before newName is read, so the model keeps its old curve name.
                        if (result.Equals("RscNotExist"))
                        {
                            AsyncMessage.ShowWarningMessage(null, AsyncMessageViewBase.AttentionLevel.Mid, "jobProps_densityAdjust_notExist");
                            return;
                        }
                    }

                    if (newName == null)
                        return;
                    // A string result holds only a name; only a PropDict updates the curve name.
                    if (newName is string)//名前だけ
                        return;

                    // Any other non-null type fails this cast, and the catch below logs it.
                    var dict = (PropDict)newName;

                    _viewModel.Model.ImageTonerCurveName = dict.Get<string>(Service.s_KeyName);
                }
                catch (Exception ex)
                {
                    // Only the message is logged, and the exception goes no further than this
                    // callback.
                    Logger.Error(ex.Message);
                }
            });
        }
    }
}
