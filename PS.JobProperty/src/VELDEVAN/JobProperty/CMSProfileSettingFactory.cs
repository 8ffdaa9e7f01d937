/*
 * Opens the colour profile setting dialog for a job. The dialog width depends on the current
 * locale, and the view is created only after CMSProfileSettingModel finishes loading. A failed
 * load shows a service error and cancels the opening begun by StartOpening.
 */
using System;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.JobProperty.Views;

namespace VELDEVAN.JobProperty
{
    public class CMSProfileSettingFactory : DialogFactory<CMSProfileSettingModel, CMSProfileSettingVM, CMSProfileSettingView>
    {

        JobPropsBaseModel _model;
        public CMSProfileSettingFactory(JobPropsViewModel vm)
        {
            _model = vm.Model;
            // Exact locale matches choose a wider window: de-DE gives 1166, it-IT gives 1105 and
            // es-ES gives 1134. Any other locale, such as en-US, falls through to 1050.
            if (AppSettings.Current.CurrentLocale.Equals("de-DE"))
                Width = 1166;
            else if (AppSettings.Current.CurrentLocale.Equals("it-IT"))
                Width = 1105;
            else if (AppSettings.Current.CurrentLocale.Equals("es-ES"))
                Width = 1134;
            else
                Width = 1050;

            Title = JobPropertyStrings.CMSProfileSetting_Dlg_title;
            Buttons = (int)ButtonType.OK | (int)ButtonType.Cancel | (int)ButtonType.Details;

        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening()) return;
            CMSProfileSettingModel model = new CMSProfileSettingModel(this, _model);

            // The view is built inside the callback, so it appears only after loading ends.
            // CancelOpening on failure pairs with the earlier StartOpening.
            model.Load(result =>
            {
             if(result)
                {
                    var vm = new CMSProfileSettingVM(model);
                    CreateDialogView(vm, callerback);
                }
             else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            throw new System.NotSupportedException();
        }
    }
}
