/*
 * Opens a dialog over the job properties' model with a fixed title, OK/Cancel buttons and a
 * 900×750 size. The callback overload of ShowDialog creates a CreaseTopTailTrimModel from that
 * model and this factory. When the model's Load completes, it wraps the model in a view model and
 * creates the view with the caller's callback.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.JobProperty.Views;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;

namespace VELDEVAN.JobProperty
{
    public class CreaseTopTailTrimDialogFactory : DialogFactory<CreaseTopTailTrimModel,CreaseTopTailTrimVM,CreaseTopTailTrimDialogView>
    {
        private JobPropsBaseModel _model;

        public CreaseTopTailTrimDialogFactory(ViewModels.JobPropsViewModel vm) : base()
        {
            _model = vm.Model;
            Title = JobPropertyStrings.CreaseTopTailTrim_Title;
            Buttons = DialogButtons.Ok | DialogButtons.Cancel;
            Width = 900;
            Height = 750;
        }

        public override void ShowDialog()
        {
            return;
        }
        public override void ShowDialog(Action<string,object> callerback)
        {
            // When StartOpening returns true the call ends here. Otherwise the view is built
            // inside the Load completion whatever result Load passes, because that result is never
            // checked.
            if (StartOpening())
                return;

            CreaseTopTailTrimModel model = new CreaseTopTailTrimModel(_model, this);
            model.Load(result => {
                CreaseTopTailTrimVM vm = new CreaseTopTailTrimVM(model);
                CreateDialogView(vm, callerback);
            });
        }
    }
}
