/*
 * Opens the PCL custom media dialog for one paper tray, seeded from a source custom media model.
 * The callback overload returns at once when StartOpening reports true. Otherwise it builds a
 * PCLCustomMediaModel, and the view is created inside the Load callback, so the dialog appears
 * only once loading calls back.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.PCL.Models;
using VELDEVAN.ResourceManager.Job.PCL.ViewModels;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using System;

namespace VELDEVAN.ResourceManager.Job.PCL
{
    public class PCLCustomMediaFactory : DialogFactory<PCLCustomMediaModel, PCLCustomMediaVM, PCLCustomMediaView>
    {
        private PaperTrayEnum _param;
        private ICustomMediaModel _sourceModel;

        /// <summary>
        /// The title is fixed here, while the tray and source model are only stored until
        /// ShowDialog.
        /// </summary>
        public PCLCustomMediaFactory(PaperTrayEnum param, ICustomMediaModel model)
        {
            _param = param;
            _sourceModel = model;
            this.Title = VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.CustomMediaDialog_title;
        }

        public override void ShowDialog()
        {
        }

        public override void ShowDialog(Action<string, object> action)
        {
            if (this.StartOpening())
            {
                return;
            }
            PCLCustomMediaModel model = new PCLCustomMediaModel(_param, _sourceModel);
            model.Load(result =>
            {
                PCLCustomMediaVM viewModel = new PCLCustomMediaVM(model);
                this.CreateDialogView(viewModel, action);
            });
        }
    }
}
