/*
 * Creates the gamut preview dialog for one selected profile. The constructor casts the selected
 * item to ProFileItemModel and sets the title, the height, and OK and Cancel buttons. ShowDialog
 * gives a new model the item and WhereFrom, then loads it. On success it registers the view
 * model's close method as CloseHandler before creating the view.
 */
using System;
using System.Windows.Interactivity;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Controls.MVVM;
using TalviTec.PPSP.Controls;
using System.Windows;
using TalviTec.PPSP.Foundation.Resources.Messages;



namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// 色域プレビュー」ボタンをクリックする時のポップアップ画面を提供する　ファクトリ　であります
    /// </summary>
    public class OutputGamutViewerFactory : DialogFactory<OutputGamutViewerModel, OutputGamutViewerVM, OutputGamutViewerView>
    {
        private ProFileItemModel _selectedItem;

        /// <summary>
        /// 色域プレビュー画面を呼び出して起動のページ
        /// </summary>
        public WHERE_FROM_ENUM WhereFrom
        {
            get { return _whereFrom; }
            set { _whereFrom = value; }
        }

        /// <summary>
        /// Stays CMSTAB_OUTPUT unless the caller sets WhereFrom.
        /// </summary>
        private WHERE_FROM_ENUM _whereFrom = WHERE_FROM_ENUM.CMSTAB_OUTPUT; //default value

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OutputGamutViewerFactory(ItemModel selectedItem)
        {
            // The cast throws InvalidCastException when selectedItem is not a ProFileItemModel; a
            // null value passes through the cast unchanged.
            _selectedItem = (ProFileItemModel)selectedItem;
            Title = (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse) ? ApplicationStrings.outputGamutViewer_NoSpot_title : ApplicationStrings.outputGamutViewer_title;
            // Only the height is set; the width is left to the base class.
            Height = 315;

            Buttons = (int)(DIALOG_BUTTON_OK | DIALOG_BUTTON_CANCEL);
        }

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        /// <param name="callerback">ダイアログを閉じた後、ViewModelが実行してくるべしコールバック</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            OutputGamutViewerModel model = new OutputGamutViewerModel(this);
            model.SelectedItem = _selectedItem;
            // WhereFrom is copied at this point, so it must be set on the factory before
            // ShowDialog is called.
            model.WhereFrom = this.WhereFrom;

            model.Load(result =>
            {
                if (result)
                {
                    OutputGamutViewerVM vm = new OutputGamutViewerVM(model);
                    // CloseHandler is assigned before CreateDialogView, so the handler is already
                    // in place when the view is created.
                    CloseHandler = vm.OutputGamutViewerClose;
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }
    }
}
