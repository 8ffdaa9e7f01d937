/*
 * Backs the user registration mark resource list. It starts loading the list model when none is
 * present, wraps the model's list in a case-insensitive keyword filter and opens property dialogs
 * for the list commands. Each command checks the configured pointing device when it runs and picks
 * the touch dialog or the standard dialog. Both dialogs are built around the shared model and,
 * except for a new entry, its current selection. Selection, index, button flags and header text
 * are all read from and written to that model.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.ResourceManager.Job.Commands;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;

using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Resources.Commands;
using TalviTec.PPSP.Foundation.Resources.Images;

using Telerik.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class UserRegistmarkVM : SettingCommonVM
    {
        //成果物: プロパティーテキスト作成画面
        private UserRegistmarkProps propDlg;
        private UserRegistmarkTouchProps touch_propDlg;
        private UserRegistmarkModel _regmarkModel;
        private string _KeyName = "UserRegistmarkView";

        public UserRegistmarkVM(UserRegistmarkModel model) : base(model)
        {
            KeyName = _KeyName;
            this._regmarkModel = model;
            // The load is started through regmarkListModel, while the check and the filter use
            // jobRecList. The callback returns without doing anything, so no record is reselected
            // after loading.
            if(null == jobRecList)
            {
                _regmarkModel.regmarkListModel.LoadAsync(result2 =>
                {
                    return;
                });
            }
            
            // The filter wraps whatever jobRecList holds now, and the load above may still be
            // running when the constructor returns.
            this.FilteredList = new FilteredCollection<UserRegistmarkItemModel>(jobRecList);
            // An empty or null keyword shows every record. Otherwise the name or comment must
            // contain the keyword, with case ignored under the current culture.
            this.FilteredList.FilterAction = (item, kwd) => string.IsNullOrEmpty(kwd) ||
                    item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
        }

        /// <summary>
        /// リソース一覧(フィルター済み)
        /// </summary>
        public FilteredCollection<UserRegistmarkItemModel> FilteredList { get; private set; }

        public override void SetSearchKeyword(string keyword)
        {
            // Hands the keyword to the filtered list, whose filter action decides which records
            // remain.
            this.FilteredList.SearchKeyword = keyword;
        }

        /// <summary>
        /// 新規リソースの登録
        /// </summary>
        /// <param name="parameter"></param>
        public override void NewCommandExecute(object parameter)
        {
            // The device is read on every command, so a change to touch input applies to the next
            // command without rebuilding this view model. A new entry passes null instead of the
            // current selection.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                (touch_propDlg ?? new UserRegistmarkTouchProps(null, _regmarkModel)).ShowNew();
            }
            else
            { 
                (propDlg ?? new UserRegistmarkProps(null, _regmarkModel)).ShowNew();
            }
        }

        /// <summary>
        /// 登録リソースの編集
        /// </summary>
        /// <param name="parameter"></param>
        public override void EditCommandExecute(object parameter)
        {
            // Edit, delete, copy, save, load and redisplay all follow this pattern and pass the
            // model's current selection to the dialog.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                (touch_propDlg ?? new UserRegistmarkTouchProps(_regmarkModel.JobRscListSelect, _regmarkModel)).ShowEdit();
            }
            else
            {
                (propDlg ?? new UserRegistmarkProps(_regmarkModel.JobRscListSelect, _regmarkModel)).ShowEdit();
            }
        }

        /// <summary>
        /// 登録リソースの削除
        /// </summary>
        /// <param name="parameter"></param>
        public override void DeleteCommandExecute(object parameter)
        {
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                (touch_propDlg ?? new UserRegistmarkTouchProps(_regmarkModel.JobRscListSelect, _regmarkModel)).ShowDelete();
            }
            else
            {
                (propDlg ?? new UserRegistmarkProps(_regmarkModel.JobRscListSelect, _regmarkModel)).ShowDelete();
            }
        }

        /// <summary>
        /// 登録リソースの複写
        /// </summary>
        /// <param name="parameter"></param>
        public override void CopyCommandExecute(object parameter)
        {
            // Copy opens a dialog here, unlike the special toner list, which hides its copy
            // button.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                (touch_propDlg ?? new UserRegistmarkTouchProps(_regmarkModel.JobRscListSelect, _regmarkModel)).ShowCopy();
            }
            else
            {
                (propDlg ?? new UserRegistmarkProps(_regmarkModel.JobRscListSelect, _regmarkModel)).ShowCopy();
            }
        }

        /// <summary>
        /// 登録リソースのファイル保存
        /// </summary>
        /// <param name="parameter"></param>
        public override void SaveCommandExecute(object parameter)
        {
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                (touch_propDlg ?? new UserRegistmarkTouchProps(_regmarkModel.JobRscListSelect, _regmarkModel)).ShowSave();
            }
            else
            {
                (propDlg ?? new UserRegistmarkProps(_regmarkModel.JobRscListSelect, _regmarkModel)).ShowSave();
            }
        }
        
        /// <summary>
        /// 登録リソースのファイル読込
        /// </summary>
        /// <param name="parameter"></param>
        public override void LoadCommandExecute(object parameter)
        {
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                (touch_propDlg ?? new UserRegistmarkTouchProps(_regmarkModel.JobRscListSelect, _regmarkModel)).ShowLoad();
            }
            else
            {
                (propDlg ?? new UserRegistmarkProps(_regmarkModel.JobRscListSelect, _regmarkModel)).ShowLoad();
            }
        }

        /// <summary>
        /// リストの印刷
        /// </summary>
        /// <param name="parameter"></param>
        public override void ListPrintCommandExecute(object parameter)
        {
            // The tab's title string becomes the print title. Without a view, nothing is printed.
            string _TitleName = TabStrings.JobResource_UserRegistmark;
            if (null != view)
            {
                view.Print(null, _TitleName);
            }
        }

        /// <summary>
        /// リストの保存
        /// </summary>
        /// <param name="parameter"></param>
        public override void ListSaveCommandExecute(object parameter)
        {
            // データリスト取得
            JobResListExportDialogFactory saveFactory = new JobResListExportDialogFactory(_model.JobRecType);

            // 従来の [LabelKey="CAPPSPRM00015"] 一覧のファイル保存を参照し実装
            if (null != view)
            {
                // Throws if the attached view is not a RadGridView. The exporter is chosen by the
                // model's record type.
                saveFactory.ShowDialog((RadGridView)view);
            }
        }

        /// <summary>
        /// 選択中の登録リソースを再表示
        /// </summary>
        /// <param name="parameter"></param>
        public override void RedispCommandExecute(object parameter)
        {
            // Redisplays through whichever dialog type matches the current pointing device.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                (touch_propDlg ?? new UserRegistmarkTouchProps(_regmarkModel.JobRscListSelect, _regmarkModel)).ReDisplay();
            }
            else
            {
                (propDlg ?? new UserRegistmarkProps(_regmarkModel.JobRscListSelect, _regmarkModel)).ReDisplay();
            }

        }
        

        public UserRegistmarkListModel jobRecList
        {
            // Read from the model on each access; the constructor's null check uses this value.
            get { return this._regmarkModel.jobRecList; }
        }

        public UserRegistmarkItemModel JobRscListSelect
        {
            get { return this._regmarkModel.JobRscListSelect; }
            set
            {
                // Writes the model only and raises no change from here.
                _regmarkModel.JobRscListSelect = value;
            }
        }

        public int JobRecListIndex
        {
            get { return this._regmarkModel.JobRecListIndex; }
            set
            {
                _regmarkModel.JobRecListIndex = value;
            }
        }

        /// <summary>
        /// 新規登録ボタンの使用可否
        /// </summary>
        public bool IsBtnRscNew
        {
            // Button flags live in the shared model that each dialog here is built with.
            get { return this._regmarkModel.IsBtnRscNew; }
            set { this._regmarkModel.IsBtnRscNew = value; }
        }

        /// <summary>
        /// 編集ボタンの使用可否
        /// </summary>
        public bool IsBtnRscEdit
        {
            get { return this._regmarkModel.IsBtnRscEdit; }
            set { this._regmarkModel.IsBtnRscEdit = value; }
        }

        /// <summary>
        /// 削除ボタンの使用可否
        /// </summary>
        public bool IsBtnRscDelete
        {
            get { return this._regmarkModel.IsBtnRscDelete; }
            set { this._regmarkModel.IsBtnRscDelete = value; }
        }

        /// <summary>
        /// 複写ボタンの使用可否
        /// </summary>
        public bool IsBtnRscCopy
        {
            get { return this._regmarkModel.IsBtnRscCopy; }
            set { this._regmarkModel.IsBtnRscCopy = value; }
        }
        /// <summary>
        /// 保存ボタンの使用可否
        /// </summary>
        public bool IsBtnRscSave
        {
            get { return this._regmarkModel.IsBtnRscSave; }
            set { this._regmarkModel.IsBtnRscSave = value; }
        }
        /// <summary>
        /// 読込ボタンの使用可否
        /// </summary>
        public bool IsBtnRscLoad
        {
            get { return this._regmarkModel.IsBtnRscLoad; }
            set { this._regmarkModel.IsBtnRscLoad = value; }
        }

        /// <summary>
        /// リソースリストのヘッダータイトル擬似プロパティ
        /// </summary>
        public string JobRecListCount
        {
            // Header text built by the model; this class raises no change for it.
            get { return _regmarkModel.JobRecListCount; }
        }
    }
}
