/*
 * Builds and shows the dialog for copying the inspection equipment item selected in the job
 * resource list, and asks the list to refresh when that dialog closes. The constructor only stores
 * the selected item and the list model. InitCopy turns them into an InspectionCopyModel, its view
 * model and its view, and places them in a 500 by 500 OK/Cancel DialogView. ShowDialog checks
 * StartOpening, builds the dialog if needed, sets the title, calls Show(false) and then
 * CancelOpening. Closing the dialog dispatches a list refresh event followed by a list focus
 * event.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Views;
using VELDEVAN.Services;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Models;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Views;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels;
using System;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Job
{
    /// <summary>
    /// コピーダイアログを生成するファクトリークラス
    /// </summary>
    public class InspectionEquipmentCopyFactory : DialogFactory<InspectionEquipmentModel, InspectionEquipmentVM, InspectionEquipmentPropView>
    {
        /// <summary>
        /// JobRsList一覧で選択されているアイテム
        /// </summary>
        private InspectionEquipmentItemModel _item;

        /// <summary>
        /// Copy model, view model and view are built together by InitCopy and kept for the lifetime
        /// of this factory.
        /// </summary>
        InspectionCopyModel modelCopy;
        InspectionCopyVM vmCopy;
        InspectionCopyView viewCopy;

        private InspectionEquipmentModel _inspectionEquipmentModel;

        /// <summary>コピーダイアログの高さ</summary>
        private const int DIALOG_COPY_HEIGHT = 500;
        /// <summary>コピーダイアログの幅</summary>
        private const int DIALOG_COPY_WIDTH = 500;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="jobRscListSelect">JobResourceListで選択されているアイテム</param>
        public InspectionEquipmentCopyFactory(InspectionEquipmentItemModel jobRscListSelect,InspectionEquipmentModel inspectionEquipmentModel)
        {
            _item = jobRscListSelect;
            _inspectionEquipmentModel = inspectionEquipmentModel;
        }

        /// <summary>コピー画面の初期化</summary>
        private void InitCopy()
        {
            // The dialog is built only while _dialogView is null, so later ShowDialog calls on the
            // same factory reuse it. They also reuse the copy model built from the item passed at
            // construction, and the Closed handler is attached only once.
            if (_dialogView == null)
            {
                modelCopy = new InspectionCopyModel(_item,_inspectionEquipmentModel);
                vmCopy = new InspectionCopyVM(modelCopy);
                viewCopy = new InspectionCopyView();
                _dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                _dialogView.DialogContent = viewCopy;
                _dialogView.DataContext = vmCopy;
                _dialogView.Height = DIALOG_COPY_HEIGHT;
                _dialogView.Width = DIALOG_COPY_WIDTH;
                // The handler runs whenever the dialog closes, whichever button or action closed
                // it.
                _dialogView.Closed += copyDialog_Closed;
            }
        }

        /// <summary>ダイアログを閉じるときの処理</summary>
        private void copyDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs serverEventArgs = new ServerEventArgs(true);
                serverEventArgs.ArgsAdd("result", base.DialogView.DialogResult == true);
                serverEventArgs.ArgsAdd("modified", true);

                // サーバー更新通知に合わせてリストをフォーカス付きで再読み込みする
                ServerEvent e_list = new ServerEvent { type = "JobResourceListRefresh" };
                ServiceLocator.Event.DispatchEvent(e_list);

                ServerEvent e_last = new ServerEvent { type = "JobResourceListFocus" };
                ServiceLocator.Event.DispatchEvent(e_last);
            }
            catch (Exception ex)
            {
                // Any exception from building or dispatching the events is only logged with its
                // stack trace and is not rethrown, so it does not interrupt closing the dialog.
                Logger.Debug(ex.StackTrace);
            }
        }
        public override void ShowDialog()
        {
            // When StartOpening returns true, nothing is built or shown.
            if (this.StartOpening())
                return;
            InitCopy();
            _dialogView.Title = ApplicationStrings.Inspection_Resource_Copy_title;
            _dialogView.Show(false);
            this.CancelOpening();
        }
    }
}
