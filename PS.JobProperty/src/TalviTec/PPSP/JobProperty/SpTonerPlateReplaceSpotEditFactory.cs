/*
 * Opens an edit dialog, 530 by 600 with Ok, Default and Cancel buttons, for the entry named by the
 * caller. ShowDialog with a callback and a name builds a model from this factory, that name and
 * the local data mode flag, then loads it. The view model and view are created only when loading
 * reports success; a failed load calls CancelOpening.
 */
using System;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Views;

namespace TalviTec.PPSP.JobProperty
{
    /// <summary>
    /// SpTonerPlateReplaceSpotEditFactoryクラス
    /// </summary>
    public class SpTonerPlateReplaceSpotEditFactory : DialogFactory<SpTonerPlateReplaceSpotEditModel, SpTonerPlateReplaceSpotEditVM, SpTonerPlateReplaceSpotEditView>
    {
        /// <summary>
        /// Set once in the constructor and handed to each model this factory creates.
        /// </summary>
        private bool _isLocalDataMode;

        /// <summary>
        /// SpTonerPlateReplaceSpotEditFactoryのコンストラクタ
        /// </summary>
        /// <param name="isLocalDataMode">ローカルデータモード</param>
        public SpTonerPlateReplaceSpotEditFactory(bool isLocalDataMode)
        {
            this.Width = 530;
            this.Height = 600;
            this.Title = JobPropertyStrings.SpTonerPlateReplaceSpotFront_EditDialog_Title;
            _isLocalDataMode = isLocalDataMode;
            this.Buttons = DialogButtons.Ok | DialogButtons.Default | DialogButtons.Cancel;
        }

        /// <summary>
        /// ShowDialogメソッド
        /// </summary>
        public override void ShowDialog()
        {
        }

        /// <summary>
        /// ShowDialog(引数付き)メソッド
        /// </summary>
        /// <param name="callerback">コールバック</param>
        /// <param name="selectName">選択名</param>
        public void ShowDialog(Action<string, object> callerback, string selectName)
        {
            // This overload is not an override; it adds selectName. When StartOpening returns
            // true, nothing is loaded.
            if (StartOpening()) return;

            SpTonerPlateReplaceSpotEditModel model = new SpTonerPlateReplaceSpotEditModel(this, selectName, _isLocalDataMode);
            model.Load(result =>
            {
                if (result)
                {
                    SpTonerPlateReplaceSpotEditVM vm = new SpTonerPlateReplaceSpotEditVM(model);
                    CreateDialogView(vm, callerback, false, null);
                    // Returning here keeps CancelOpening from running after the dialog has been
                    // created.
                    return;
                }
                CancelOpening();
            });
        }
    }
}
