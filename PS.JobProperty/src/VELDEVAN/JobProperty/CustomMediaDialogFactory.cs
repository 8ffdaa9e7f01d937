/*
 * Opens the custom media dialog for one paper tray. CustomMediaModel is built from the tray value
 * and a source model, and the view is shown once that model's Load callback runs.
 */
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.JobProperty.Views;
using System;

namespace VELDEVAN.JobProperty
{
    public class CustomMediaDialogFactory : DialogFactory<CustomMediaModel, CustomMediaVM, CustomMediaView>
    {
        PaperTrayEnum _param;
        ICustomMediaModel _sourceModel;
        public CustomMediaDialogFactory(PaperTrayEnum param, ICustomMediaModel model)
        {
            _param = param;
            _sourceModel = model;
            Title = JobPropertyStrings.CustomMediaDialog_title;
            // Reads the first device entry, so DeviceInfo.Items must hold at least one item. A
            // MANAGEMENT engine gets a fixed height of 768, and any other engine gets NaN.
            Height = VELDEVAN.Framework.Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.MANAGEMENT ? 768 : double.NaN;
        }

        public override void ShowDialog()
        {
            throw new NotSupportedException();
        }

        public override void ShowDialog(Action<string, object> action)
        {
            if (StartOpening()) return;
            var model = new CustomMediaModel(_param, _sourceModel);
            model.Load(result =>
            {
                var vm = new CustomMediaVM(model);
                CreateDialogView(vm, action);
            });
        }
    }
}
