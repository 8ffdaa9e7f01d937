/*
 * Builds and opens the custom settings dialog for job properties. The constructor sets a 900 by
 * 600 size, the title and the Close, OK and Cancel buttons, and gives the Cancel button a custom
 * label by string key. ShowDialog returns at once when StartOpening returns true. Otherwise it
 * builds a model from the held JobPropsViewModel and loads it, and only in the load callback
 * creates the view model and the view.
 */
using System.Windows;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.JobProperty.MySettings.ViewModels;
using TalviTec.PPSP.JobProperty.MySettings.Models;
using TalviTec.PPSP.JobProperty.MySettings.Views;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

namespace TalviTec.PPSP.JobProperty.MySettings
{
    public class PropertyControlsDialogFactory : DialogFactory<PropertyControlModel, PropertyControlViewModel,PropertyControlView>
    {

        #region private field

        /// <summary>
        /// The caller's view model, kept so every ShowDialog call builds a fresh
        /// PropertyControlModel from it.
        /// </summary>
        JobPropsViewModel _vm;

        #endregion

        #region public method

        public PropertyControlsDialogFactory(JobPropsViewModel vm)
        {
            _vm = vm;
            base.Width = 900;
            base.Height = 600;
            base.Title = JobPropertyStrings.CustomSettingDialog_title;
            base.Buttons = CustomImageDialog.Button.Close | CustomImageDialog.Button.OK | CustomImageDialog.Button.Cancel;
            base.CustomizedButtonLabels((uint)CustomImageDialog.Button.Cancel, "EditableProperty_SettingDialog_restoreDefault_btn");
        }

        // ダイアログを開いてModelを読み込むメソッド
        public override void ShowDialog()
        {
            // A true result ends the call before any model is built or loaded.
            if (base.StartOpening())
            {
                return;
            }
            //非同期でのデータ絞込・ソートを伴うのでModelを初期化する
            var model = new PropertyControlModel(_vm);
            // The view model and view are created inside this callback, so the dialog only appears
            // after Load reports back.
            model.Load((result) =>
            {
                //コールバックでViewModelを作成する
                var viewModel = new PropertyControlViewModel(model);
                //コールバックでViewを作成してダイアログを開く
                this.CreateDialogView(viewModel);
            });
        }

        #endregion
    }
}
