/*
 * Code-behind for a touch-oriented paper size list screen. The constructor builds one
 * PaperSizeMgrModel, wraps it in a PaperSizeMgrVM and binds that view model to the control. The
 * same model instance also goes to the property dialogs and the import model. Copy, delete,
 * show/hide and reload hand their work to the view model. Export and import first build a model,
 * then branch on the pointing device: touch opens a factory window with ShowDialog, while other
 * devices call Load and build a DialogView in its callback. Double-clicking a row reuses the edit
 * handler.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.ResourceManager.Printer.ViewModels;
using VELDEVAN.Services;
using System;
using System.Windows;
using VELDEVAN.Foundation;

namespace VELDEVAN.ResourceManager.Printer.Views
{
    /// <summary>
    /// インタフェイス名：REQ-C04-RM-PT-PSU
    /// <para>一覧表示（Printer 用紙サイズリソース）</para>
    /// </summary>
    public partial class PaperSizeMgrTouchView_KEYK : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// The view model and the dialogs all work on this one model instance, so the selection
        /// they read (PaperSizeSelect, PaperSizeSelectedItems) is shared state.
        /// </summary>
        PaperSizeMgrVM _vm = null;
        PaperSizeMgrModel _model = null;
        /// <summary>
        /// Export and import both overwrite this field on every click. addDialog_Closed reads this
        /// field rather than its sender, so it always sees the most recently created dialog.
        /// </summary>
        DialogView dialogView;
        PaperSizeExportModel _exportModel;
        PaperSizeExportVM _exportVM;
        PaperSizeExportView _exportView;

        PaperSizeImportModel _importModel;
        PaperSizeImportVM _importVM;
        PaperSizeImportView _importView;
        /// <summary>
        /// The same height and width are applied to both the touch factory windows and the
        /// DialogView, for export and for import alike.
        /// </summary>
        const int DIALOG_EXPIMP_HEIGHT = 700;
        const int DIALOG_EXPIMP_WIDTH = 850;

        public PaperSizeMgrTouchView_KEYK()
        {
            InitializeComponent();
            _model = new PaperSizeMgrModel();
            _vm = new PaperSizeMgrVM(_model);
            // ScrollSelectView casts DataContext back to PaperSizeMgrVM, so that method depends on
            // this assignment.
            this.DataContext = _vm;
            // 用紙サイズリストの行の高さをデフォルトに設定
            this.list.RowHeight = double.NaN;
        }

        /// <summary>
        /// 新規登録ボタン(btnRscNew)イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRscNew_Click(object sender, RoutedEventArgs e)
        {
            // 新規登録画面表示
            (new PaperSizePropFactory(null, _model)).ShowDialog();
        }

        /// <summary>
        /// 編集ボタン(btnRscEdit)イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRscEdit_Click(object sender, RoutedEventArgs e)
        {
            // 編集ボタン押下時に選択した用紙サイズを編集画面に渡す
            (new PaperSizePropFactory(_model.PaperSizeSelect, _model)).ShowDialog();
        }

        /// <summary>
        /// 複写(btnRscCopy)イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRscCopy_Click(object sender, RoutedEventArgs e)
        {
            _vm.CopyPaperSizeList();
        }

        /// <summary>
        /// 削除ボタン(btnRscDelete)イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRscDelete_Click(object sender, RoutedEventArgs e)
        {
            _vm.DeletePaperSizes();
        }

        /// <summary>
        /// 表示ボタン(btnRscVisible)イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRscVisible_Click(object sender, RoutedEventArgs e)
        {
            // 選択した用紙サイズを表示に設定
            _vm.PaperSizeListVisibility(true);
        }

        /// <summary>
        /// 非表示ボタン(btnRscCollapsed)イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRscCollapsed_Click(object sender, RoutedEventArgs e)
        {
            // 選択した用紙サイズを非表示に設定
            _vm.PaperSizeListVisibility(false);
        }

        /// <summary>
        /// エクスポートボタン(btnRscExport)イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRscExport_Click(object sender, RoutedEventArgs e)
        {
            // The export model reads the display name and comment of PaperSizeSelect, so a paper
            // size must be selected before this runs; the selected items collection goes along
            // with them.
            _exportModel = new PaperSizeExportModel(1, _model.PaperSizeSelect.DisplayNameWithDirection, _model.PaperSizeSelect.DisplayCommentWithDirection, _model.PaperSizeSelectedItems);
            // Touch devices get a factory window opened with ShowDialog, which does not wait on
            // Load. Other devices load the export model first and only then build the dialog.
            if (VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                (new PaperSizeExportFactory_Fenviro(_exportModel) { Height = DIALOG_EXPIMP_HEIGHT, Width = DIALOG_EXPIMP_WIDTH, Title = Foundation.Resources.Messages.ApplicationStrings.PaperSize_Resource_Export_title }).ShowDialog();
            }
            else
            {
                // Load reports success through a bool callback. When it passes false, no view
                // model, view or dialog is created and the click has no visible effect.
                this._exportModel.Load((result) =>
                {
                    if (result)
                    {
                        _exportVM = new PaperSizeExportVM(_exportModel);
                        _exportView = new PaperSizeExportView();
                        // A new DialogView with OK and Cancel buttons is built each time; the
                        // export view is its content and the export view model its DataContext.
                        dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                        this.dialogView.DialogContent = _exportView;
                        this.dialogView.DataContext = _exportVM;
                        this.dialogView.Height = DIALOG_EXPIMP_HEIGHT;
                        this.dialogView.Width = DIALOG_EXPIMP_WIDTH;
                        this.dialogView.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.PaperSize_Resource_Export_title;
                        this.dialogView.Show();
                    }
                });
            }

        }

        /// <summary>
        /// インポートボタン(btnRscImport)イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRscImport_Click(object sender, RoutedEventArgs e)
        {
            // Unlike export, the import model receives the list model itself, so the import works
            // against the same model the list view model uses.
            _importModel = new PaperSizeImportModel(_model, 1);
            if (VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                (new PaperSizeImportFactory_Fenviro(_importModel) { Height = DIALOG_EXPIMP_HEIGHT, Width = DIALOG_EXPIMP_WIDTH, Title = Foundation.Resources.Messages.ApplicationStrings.PaperSize_Resource_Import_title }).ShowDialog();
            }
            else
            {
                this._importModel.Load((result) =>
                {
                    if (result)
                    {
                        _importVM = new PaperSizeImportVM(_importModel);
                        _importView = new PaperSizeImportView(_importVM);
                        dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                        this.dialogView.DialogContent = _importView;
                        this.dialogView.DataContext = _importVM;
                        this.dialogView.Height = DIALOG_EXPIMP_HEIGHT;
                        this.dialogView.Width = DIALOG_EXPIMP_WIDTH;
                        this.dialogView.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.PaperSize_Resource_Import_title;
                        this.dialogView.Show();
                        // The Closed handler is attached only on the import path and only after
                        // Show, so export dialogs never reach addDialog_Closed.
                        this.dialogView.Closed += addDialog_Closed;
                    }
                });
            }

        }

        /// <summary>
        /// リロードボタン(btnRscRefresh)イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRscRefresh_Click(object sender, RoutedEventArgs e)
        {
            _vm.GetPaperSizeListReload("");
        }

        /// <summary>
        /// 選択した用紙サイズをリストの表示領域内に表示するメソッド
        /// </summary>
        public void ScrollSelectView()
        {
            // The as cast yields a PaperSizeMgrVM only because the constructor set one as
            // DataContext.
            PaperSizeMgrVM dataList = base.DataContext as PaperSizeMgrVM;
            // Passing the first column makes ScrollIntoView bring both the selected row and the
            // list's leftmost column into view.
            System.Windows.Controls.DataGridColumn dgColumn = this.list.Columns[0];
            // With no current selection nothing is scrolled.
            if (dataList.PaperSizeSelect != null)
            {
                this.list.ScrollIntoView(dataList.PaperSizeSelect, dgColumn);
            }
        }
        /// <summary>
        /// ダイアログを閉じた際の処理を行います
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs args = new ServerEventArgs(true);
                // DialogResult is a nullable bool; the comparison maps both false and null (closed
                // without a result) to false. For example, a dialog closed with OK yields true,
                // and one closed any other way yields false.
                args.ArgsAdd("result", (this.dialogView.DialogResult == true) ? true: false);
                args.ArgsAdd("modified", true);
            }
            catch (Exception ex)
            {
                // Any exception is written to the debug log as a stack trace only and is not
                // rethrown, so closing the dialog never fails outward.
                Logger.Debug(ex.StackTrace);
            }
        }

        /// <summary>
        /// リストのダブルクリックイベント
        /// </summary>
        /// <param name="sender">パラメーター</param>
        /// <param name="e">パラメーター</param>
        private void list_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Reusing the edit handler means a double-click opens the edit dialog for
            // _model.PaperSizeSelect, the same item the edit button would use.
            btnRscEdit_Click(sender, e);
        }
    }
}
