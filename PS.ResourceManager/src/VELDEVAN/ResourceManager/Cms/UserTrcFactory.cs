/*
 * Opens the user TRC list dialog from one of the origins given by WHERE_FROM_ENUM. Each
 * constructor sets the title, the size and, for most origins, the buttons, and records the
 * resource set name to check against. The raster image viewer and local-data constructors also
 * write the window size and maximized state back to AppSettings as the user resizes. ShowDialog
 * loads a UserTrcModel asynchronously and, only on success, builds a view model whose arguments
 * depend on PageFrom, opens the view and preselects an entry by name. On failure it shows a
 * warning or an error according to JobPropResourceResult and cancels the opening.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Foundation.Resources.Messages;
using System.Windows;
using VELDEVAN.PrintService;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Portability.Controls;

namespace VELDEVAN.ResourceManager.Cms
{
    public class UserTrcFactory : DialogFactory<UserTrcModel, UserTrcVM, UserTRCView>
    {
        #region 定数定義
        /// <summary>
        /// ダイアログの高さ
        /// </summary>
        private const int DIALOG_HEIGHT = 768;
        /// <summary>
        /// ダイアログの幅
        /// </summary>
        private const int DIALOG_WIDTH = 1024;
        #endregion

        /// <summary>
        /// Set only by the raster image viewer constructor and may be null; ShowDialog passes it to
        /// the view model only when PageFrom is RASTERIMAGEVIEWER.
        /// </summary>
        private RasterImageViewerModel _rivModel = null;
        /// <summary>
        /// リソースセット名
        /// </summary>
        string _strRecSetName = "SYSTEM_DEFAULT";

        /// <summary>
        /// Fixed in the constructors; it chooses the buttons there, and both the model constructor
        /// and the view model constructor in ShowDialog.
        /// </summary>
        public WHERE_FROM_ENUM PageFrom { get; set; }

        /// <summary>
        /// ローカルデータ表示フラグ
        /// </summary>
        private Boolean _isLocalDataMode = false;

        #region コンストラクタ

        /// <summary>
        /// リソースマネジャから開く場合
        /// </summary>
        public UserTrcFactory(WHERE_FROM_ENUM _showFromPage)
            : base()
        {
            this.Title = ApplicationStrings.userTrc_mgr_title;

            // Both branches assign the same 1024 x 768 size, so this constructor's size does not
            // depend on the touch setting.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                this.Width = DIALOG_WIDTH;
                this.Height = DIALOG_HEIGHT;
            }
            else
            {
                this.Width = DIALOG_WIDTH;
                this.Height = DIALOG_HEIGHT;
            }
            PageFrom = _showFromPage;
            //リソースマネジャから開く場合
            if (_showFromPage == WHERE_FROM_ENUM.RESOURCEMANAGER)
            {
                Buttons = DialogButtons.Close;
            }
            else
            {
                Buttons = DialogButtons.OK | DialogButtons.Cancel;
            }

            // For JOBPROPERTY the name stays SYSTEM_DEFAULT until the caller calls
            // SetJobPropRecSetName; every other origin takes the currently selected resource set.
            if (_showFromPage != WHERE_FROM_ENUM.JOBPROPERTY)
            {
                SetJobPropRecSetName(ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            }
        }

        /// <summary>
        /// ラスタ画像ビューから開く場合
        /// </summary>
        public UserTrcFactory(WHERE_FROM_ENUM _showFromPage, RasterImageViewerModel rivModel)
            : base()
        {
            this._strRecSetName = "SYSTEM_DEFAULT";

            this.Title = ApplicationStrings.userTrc_select_title;
            // Size and maximized state are read from AppSettings, and the handlers below write
            // them back as the user resizes or maximizes, so the next open starts from the stored
            // geometry.
            this.Width = AppSettings.Current.ResourceSelectionWindowWidth;
            this.Height = AppSettings.Current.ResourceSelectionWindowHeight;
            this.WindowState = AppSettings.Current.IsResourceSelectionWindowMaximized ? WindowState.Maximized : WindowState.Normal;
            this.SizeChanged += (s, e) =>
            {
                // Only the normal-state size is stored; a maximized or minimized window leaves the
                // stored width and height untouched, so the stored size stays the last normal one.
                if (this.DialogView.WindowState == WindowState.Normal)
                {
                    AppSettings.Current.ResourceSelectionWindowWidth = this.DialogView.Width;
                    AppSettings.Current.ResourceSelectionWindowHeight = this.DialogView.Height;
                }
            };
            this.WindowStateChanged += (s, e) =>
            {
                // A minimized window matches neither branch and leaves the stored maximized flag
                // unchanged.
                if (this.DialogView.WindowState == WindowState.Maximized)
                {
                    //最大化
                    AppSettings.Current.IsResourceSelectionWindowMaximized = true;
                }
                else if (this.DialogView.WindowState == WindowState.Normal)
                {
                    //通常サイズ
                    AppSettings.Current.IsResourceSelectionWindowMaximized = false;
                }
            };

            PageFrom = _showFromPage;
            //リソースマネジャから開く場合
            if (_showFromPage == WHERE_FROM_ENUM.RESOURCEMANAGER)
            {
                Buttons = DialogButtons.Close;
            }
            else if (_showFromPage == WHERE_FROM_ENUM.RASTERIMAGEVIEWER)
            {
                //RIVから開いている場合
                if (rivModel != null)
                {
                    SetJobPropRecSetName(rivModel.ResourceSet);
                }
                else
                {
                    SetJobPropRecSetName(ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                }
            }
            else
            {
                Buttons = DialogButtons.OK | DialogButtons.Cancel;
            }

            // Stored last so ShowDialog can hand it to the view model for the raster image viewer
            // origin.
            this._rivModel = rivModel;
        }

        //ローカルデータ表示用
        public UserTrcFactory(WHERE_FROM_ENUM _showFromPage, Boolean isLocalDataMode)
            : base()
        {
            this._strRecSetName = "SYSTEM_DEFAULT";

            // Both touch configurations get fixed sizes and register no resize handlers; only the
            // remaining case reads and persists the AppSettings geometry.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                this.Width = 1600;
                this.Height = 900;
            }
            else if (SystemConfiguration.Current.IsNBTouch)
            {
                this.Width = 1024;
                this.Height = 768;
            }
            else
            {
                this.Width = AppSettings.Current.ResourceSelectionWindowWidth;
                this.Height = AppSettings.Current.ResourceSelectionWindowHeight;
                this.WindowState = AppSettings.Current.IsResourceSelectionWindowMaximized ? WindowState.Maximized : WindowState.Normal;
                this.SizeChanged += (s, e) =>
                {
                    if (this.DialogView.WindowState == WindowState.Normal)
                    {
                        AppSettings.Current.ResourceSelectionWindowWidth = this.DialogView.Width;
                        AppSettings.Current.ResourceSelectionWindowHeight = this.DialogView.Height;
                    }
                };
                this.WindowStateChanged += (s, e) =>
                {
                    if (this.DialogView.WindowState == WindowState.Maximized)
                    {
                        //最大化
                        AppSettings.Current.IsResourceSelectionWindowMaximized = true;
                    }
                    else if (this.DialogView.WindowState == WindowState.Normal)
                    {
                        //通常サイズ
                        AppSettings.Current.IsResourceSelectionWindowMaximized = false;
                    }
                };
            }

            PageFrom = _showFromPage;
            //リソースマネジャから開く場合
            if (_showFromPage == WHERE_FROM_ENUM.RESOURCEMANAGER)
            {
                this.Title = ApplicationStrings.userTrc_mgr_title;
                Buttons = DialogButtons.Close;
            }
            else
            {
                this.Title = ApplicationStrings.userTrc_select_title;
                Buttons = DialogButtons.OK | DialogButtons.Cancel;
            }

            if (_showFromPage != WHERE_FROM_ENUM.JOBPROPERTY)
            {
                SetJobPropRecSetName(ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            }

            // Read in ShowDialog only when PageFrom is JOBPROPERTY.
            this._isLocalDataMode = isLocalDataMode;
        }

        /// <summary>
        /// リソースセット名の設定。
        /// </summary>
        public void SetJobPropRecSetName(string strRecSetName)
        {
            // The value is copied into the model's JobPropResourceSet when ShowDialog runs, so a
            // call only takes effect if it comes before ShowDialog.
            this._strRecSetName = strRecSetName;
        }
        #endregion

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            // Chains to the overload that takes a callback, which in turn chains to the one with
            // no preselected name.
            ShowDialog(null);
        }

        public override void ShowDialog(Action<String, object> callerback)
        {
            // Passing null for selectName skips the preselection step on Loaded.
            this.ShowDialog(callerback, null);
        }

        /// <summary>
        /// 別名保存したTRCの名前を初期表示できるリソースマネージャを開く
        /// </summary>
        /// <param name="callerback"></param>
        /// <param name="selectName"></param>
        public void ShowDialog(Action<String, object> callerback, string selectName)
        {
            //重複してオープンできない制御
            if (StartOpening())
            {
                return;
            }
            //JOBプロパティから直接開く場合でローカルデータ表示の場
            UserTrcModel model = null;
            // The local-data flag reaches the model only for JOBPROPERTY; every other origin uses
            // the one-argument model constructor.
            if (this.PageFrom == WHERE_FROM_ENUM.JOBPROPERTY)
            {
                model = new UserTrcModel(this, _isLocalDataMode);
            }
            else
            {
                //モデル生成
                model = new UserTrcModel(this);
            }
            //プロパティからのリストを取得する場合を作っておく
            //JOBプロパティから呼ばれているかどうか
            model.IsJobProp = true;
            //リソースセットのFullPath名はViewModelからの取得できないのでチェック用のパスを取得して置く
            model.JobPropResourceSet = this._strRecSetName;

            // The view is created inside the Load callback, so nothing appears until loading
            // finishes; a false result takes the error path instead.
            model.Load((result) =>
            {
                if (result)
                {
                    //ビューモデル生成
                    UserTrcVM viewModel = null;
                    // RESOURCEMANAGER uses the one-argument view model; RASTERIMAGEVIEWER passes
                    // OK, true and the viewer model; JOBPROPERTY and any other origin pass OK and
                    // false.
                    if (PageFrom == WHERE_FROM_ENUM.RESOURCEMANAGER)
                    {
                        viewModel = new UserTrcVM(model);
                    }
                    else if (PageFrom == WHERE_FROM_ENUM.RASTERIMAGEVIEWER)
                    {
                        viewModel = new UserTrcVM(model, DialogButtons.OK, true, _rivModel);
                    }
                    else if (PageFrom == WHERE_FROM_ENUM.JOBPROPERTY)
                    {
                        //JOBプロパティのremovebutton はtrueだがリソースマネジャが閉じないように
                        viewModel = new UserTrcVM(model, DialogButtons.OK, false);
                    }
                    else
                    {
                        viewModel = new UserTrcVM(model, DialogButtons.OK, false);
                    }

                    CreateDialogView(viewModel, callerback, false);
                    //リソースマネージャのUIClose時に選択中のリソースタイプのData属性をEXTに合わせるため
                    DialogView.Closed += viewModel.UserTrcClose;
                    // Preselection runs when the view has loaded; the loop does not stop at the
                    // first match, so if names repeat, the last matching item ends up selected.
                    _dialogView.Loaded += (s, e) =>
                    {
                        if (selectName != null)
                        {
                            //表示時にカーソルを別名保存したものに合わせる
                            foreach (ColorResourceListItemModel item in viewModel.Files)
                            {
                                if (item.Name == selectName)
                                {
                                    viewModel.SelectedItem = item;
                                }
                            }
                        }
                    };
                }
                else
                {
                    // CHECKENABLE_NG warns that the set named in _strRecSetName does not exist,
                    // RECSET_FORCED_SWITCH shows no message, and every other result shows the
                    // generic service error.
                    switch (model.JobPropResourceResult)
                    {
                        case ResourceResult.CHECKENABLE_NG:
                            //リソースセットが存在しない場合は警告を表示する
                            AsyncMessage.ShowWarningMessage(null, 1, "file_Recset_NotExist_Error", _strRecSetName);
                            break;
                        case ResourceResult.RECSET_FORCED_SWITCH:
                            break;
                        default:
                            //エラーを通知する
                            AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                            break;
                    }
                    // Pairs with the StartOpening call on every failed load, whichever message was
                    // shown.
                    CancelOpening();
                }
            });
        }
    }
}
