/*
 * Builds the OK/Cancel dialog for automatic tray selection from the job model of a
 * JobPropsViewModel. The constructor takes the model and sets the title and buttons. Once
 * StartOpening returns false, ShowDialog wraps that model and this factory in an
 * AutoSelectTrayModel, wraps that in an AutoSelectTray view model, and passes it with the caller's
 * callback to CreateDialogView. There is no asynchronous load, so the view is created within the
 * same call.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

namespace TalviTec.PPSP.JobProperty
{
    /// <summary>
    /// SelectTrayDialogのファクトリ
    /// </summary>
    public class AutoSelectTrayDialogFactory : DialogFactory<JobPropsBaseModel, AutoSelectTray, AutoSelectTrayDialogView>
    {
        /// <summary>
        /// Taken from vm.Model once, at construction; if the view model is later given another
        /// model, this factory keeps the old one.
        /// </summary>
        private JobPropsBaseModel _model;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AutoSelectTrayDialogFactory(JobPropsViewModel vm)
        {
            _model = vm.Model;
            Title = JobPropertyStrings.AutoSelectTrayDialog_Title;

            Buttons = DialogButton.OK | DialogButton.Cancel;
        }

        /// <summary>
        /// ダイアログを表示します
        /// </summary>
        /// <param name="callerback">OKボタンが押された時に処理を行うコールバック処理を指定して下さい。</param>
        public override void ShowDialog(Action<string, object> callerback)
        {

            // If StartOpening returns true, the method returns before any model or view is built.
            if (StartOpening())
            {
                return;
            }

            var vm = new AutoSelectTray(new AutoSelectTrayModel(_model, this));
            CreateDialogView(vm, callerback);

        }
    }
}
