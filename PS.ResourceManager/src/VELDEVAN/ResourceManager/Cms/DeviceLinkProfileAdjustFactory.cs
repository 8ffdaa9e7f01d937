/*
 * Opens the device-link profile color adjustment dialog for the item given in a property
 * dictionary, either modal or modeless. The constructor picks the title by edit authority and the
 * size by touch mode, pointing device and locale. It also allows modeless display when asked.
 * ShowDialog loads a model that may be linked to a raster image viewer. On success it keeps the
 * view model and model, adds a "save as" button for users with ResourceOpe authority, and routes
 * window closing to the view model. The nested command opens a copy dialog for the selected item.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using System.Windows;
using System.Windows.Input;

namespace VELDEVAN.ResourceManager.Cms
{
    /// <summary>デバイスリンクプロファイルカラー調整ダイアログの操作を定義する。</summary>
    public class DeviceLinkProfileAdjustFactory : DialogFactory<DeviceLinkProfileAdjustModel, DeviceLinkProfileAdjustVM, DeviceLinkAdjustView>
    {
        /// <summary>既に選択済みのデバイスリンクプロファイルアイテム</summary>
        private DeviceLinkProfileItemModel _selectedItem;

        /// <summary>親DeviceLinkProfileVM</summary>
        private DeviceLinkProfileVM _parent_DeviceLinkProfileVM;

        /// <summary>デバイスリンクプロファイルカラー調整VM</summary>
        private DeviceLinkProfileAdjustVM _dLinkProfileVM;

        /// <summary>デバイスリンクプロファイルカラー調整Model</summary>
        private DeviceLinkProfileAdjustModel _dLinkProfileModel;

        /// <summary>ラスターイメージビューワVM</summary>
        private RasterImageViewerVM _parent_RasterImageViewerVM;

        /// <summary>Modelessかどうか</summary>
        private bool _isModeless;

        /// <summary>親Window</summary>
        private Window _owner;

        /// <summary>RIVからの呼び出しかどうかフラグ</summary>
        private bool _isFromRIV;

        /// <summary>親DeviceLinkProfileVM</summary>
        public DeviceLinkProfileVM parent_DeviceLinkProfileVM
        {
            // This property is settable from outside; ShowDialog does not read it.
            get { return _parent_DeviceLinkProfileVM; }
            set { _parent_DeviceLinkProfileVM = value; }
        }

        /// <summary>デバイスリンクプロファイルカラー調整VM</summary>
        public DeviceLinkProfileAdjustVM DLinkProfileVM
        {
            // This stays null until a ShowDialog load succeeds.
            get { return _dLinkProfileVM; }
        }

        /// <summary>デバイスリンクプロファイルカラー調整Model</summary>
        public DeviceLinkProfileAdjustModel DLinkProfileModel
        {
            get { return _dLinkProfileModel; }
        }
        /// <summary>
        /// ラスターイメージビューワVM
        /// </summary>
        public RasterImageViewerVM parent_RasterImageViewerVM
        {
            // If this is set before ShowDialog, its Model is passed to the adjust model.
            get { return _parent_RasterImageViewerVM; }
            set { _parent_RasterImageViewerVM = value; }
        }
        /// <summary>リソース名称</summary>
        private string _resourceSetName = "SYSTEM_DEFAULT";
        /// <summary>デバイスリンクプロファイルカラー調整Factoryコンストラクタ</summary>
        /// <param name="dict">デバイスリンクプロファイルアイテム</param>
        public DeviceLinkProfileAdjustFactory(PropDict dict, bool isModeless = false, Window owner = null, bool isFromRIV = false, string resourceSetName = "SYSTEM_DEFAULT")
        {
            // 親アイテムのみ保持
            _selectedItem = (DeviceLinkProfileItemModel)dict.Get<ItemModel>("SelectedItem");
            // The modeless flag is used in three places: for ModelessDialogType, for the model's
            // IsModeless, and to choose the CreateDialogView overload.
            _isModeless = isModeless;
            _owner = owner;
            _isFromRIV = isFromRIV;
            _resourceSetName = resourceSetName;

            // Users without edit authority get the reference (view-only) title.
            if (!SystemState.LogonState.HasAuthority("DeviceLinkProfileManagerView_Edit"))
            {
                Title = ApplicationStrings.deviceLinkAjst_prop_reference_title;

            }
            else
            {
                Title = ApplicationStrings.deviceLinkAjst_prop_title;
            }
            if (SystemConfiguration.Current.IsFenviroTouch == true)
            {
                // In touch mode the size is 1230x630 whatever the locale.
                Width = 1230;
                Height = 630;
            }
            else if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
            {
                Width = 970;
                Height = 580;
            }
            else
            {
                if ("de-DE".Equals(AppSettings.Current.CurrentLocale))
                {
                    Width = 1590;
                }
                else if ("it-IT".Equals(AppSettings.Current.CurrentLocale))
                {
                    Width = 1390;
                }
                else if ("es-ES".Equals(AppSettings.Current.CurrentLocale))
                {
                    Width = 1480;
                }
                else if ("fr-FR".Equals(AppSettings.Current.CurrentLocale))
                {
                    Width = 1590;
                }
                else
                {
                    // Locales not listed get 1230; German and French share the widest value, 1590.
                    Width = 1230;
                }
                // Height is set only after the locale choice, so every non-touch, non-mouse locale
                // gets 598.
                Height = 598;
            }

            if (isModeless)
            {
                // Modeless display is allowed only when the isModeless argument is true; otherwise
                // the base setting stays.
                ModelessDialogType = DialogFactoryManager.ModelessDialogTypes.Allowed;
            }
        }

        /// <summary>ダイアログ表示処理</summary>
        public override void ShowDialog(System.Action<string, object> callerback)
        {
            if (StartOpening() == true)
            {
                // ダイアログを既に表示しているので何もしない
                return;
            }

            // A new model is built on each call, but the item comes from the dictionary read in
            // the constructor.
            var model = new DeviceLinkProfileAdjustModel(this);
            model.SelectedItem = _selectedItem;
            if (_parent_RasterImageViewerVM != null)
            {
                // The model gets the RIV model only when a parent RIV view model was set;
                // otherwise _rivModel is left alone.
                model._rivModel = _parent_RasterImageViewerVM.Model;
            }

            // このファクトリークラスのプロパティ値を渡す
            model.IsModeless = _isModeless;

            // The view model, the public properties and the view are set up only inside the
            // success branch of this callback.
            model.Load(result =>
            {
                if (result == true)
                {
                    // ファクトリークラスは、ビューを操作する。
                    DeviceLinkProfileAdjustVM vm = new DeviceLinkProfileAdjustVM(model);
                    // Keeping the view model and model lets other code reach them through
                    // DLinkProfileVM and DLinkProfileModel after the dialog opens.
                    _dLinkProfileVM = vm;
                    _dLinkProfileModel = model;

                    // ResourceOpe権限ある場合のみ、「別名で保存」を表示する
                    if (SystemState.LogonState.AddAuthorities.Contains("ResourceOpe"))
                    {
                        // The extra button's command gets the view model, the model and the
                        // selected item from the constructor.
                        vm.setFirstExtraButton(ApplicationStrings.UserTrcProp_SaveAtOtherName_Button, new SaveAtCommandImpl(vm, model, this._selectedItem));
                    }

                    // ダイアログを表示する
                    //isModelessの場合はユーザー用のウィンドウで表示する
                    if (_isModeless == true)
                    {
                        // The modeless overload also takes a view name and the owner window given
                        // to the constructor.
                        CreateDialogView(vm, "DeviceLinkAdjustView", callerback, _isModeless, _owner);

                        // Every close request is cancelled here and passed to
                        // DeviceLinkAdjustClose, so the window can close only through the view
                        // model's own handling.
                        DialogView.Closing += (sender, e) =>
                        {
                            e.Cancel = true;
                            vm.DeviceLinkAdjustClose(sender, e);
                        };
                    }
                    else
                    {
                        // The modal path uses the plain overload, with the same closing rule
                        // below.
                        CreateDialogView(vm, callerback);
                        DialogView.Closing += (sender, e) =>
                        {
                            e.Cancel = true;
                            vm.DeviceLinkAdjustClose(sender, e);
                        };
                    }

                    if (model.IsDefaultflg == true)
                    {
                        // A default profile cannot be confirmed with OK; the other buttons stay as
                        // they are.
                        DialogView.EnableButton((int)DialogFactoryManager.ButtonTypes.OkButton, false);
                    }
                }
                else
                {
                    // A failed load shows the general service-call error and calls CancelOpening
                    // without creating a view.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }

        /// <summary>ダイアログ表示処理</summary>
        public override void ShowDialog()
        {
            if (StartOpening() == true)
            {
                // ダイアログを既に表示しているので何もしない
                return;
            }

            throw new System.NotImplementedException();
        }

        ///// <summary>RIVから呼び出されているかどうかを返却します。</summary>
        /// <returns>RIVから呼び出していればtrue、そうでなければfalse</returns>
        public bool IsFromRIV()
        {
            // This returns the constructor argument.
            return _isFromRIV;
        }
        /// <summary>リソース名称を返却します。</summary>
        /// <returns>リソース名称</returns>
        public string GetResourceSetName()
        {
            // The name is "SYSTEM_DEFAULT" unless the caller gave another.
            return _resourceSetName;
        }
        /// <summary>「別名で保存」のコマンド実装クラス</summary>
        public class SaveAtCommandImpl : ActiveCommandBase<DeviceLinkProfileAdjustVM>
        {
            DeviceLinkProfileAdjustVM viewModel;
            DeviceLinkProfileAdjustModel Model;
            DeviceLinkProfileItemModel selectedItem;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="vm">デバイスリンクプロファイルカラー調整VM</param>
            /// <param name="model">デバイスリンクプロファイルカラー調整Model</param>
            /// <param name="_selectedItem">選択済みのデバイスリンクプロファイルアイテム</param>
            public SaveAtCommandImpl(DeviceLinkProfileAdjustVM vm, DeviceLinkProfileAdjustModel model, DeviceLinkProfileItemModel _selectedItem) : base(vm)
            {
                // The command holds the same view model, model and item that ShowDialog had when
                // the button was added.
                viewModel = vm;
                Model = model;
                selectedItem = _selectedItem;
            }
            /// <summary>
            /// 実行可能かどうかを返します。
            /// </summary>
            /// <param name="parameter"></param>
            public override bool CanExecute(object parameter)
            {
                // The command can always run, whatever the dialog's state.
                return true;
            }

            /// <summary>
            /// 実行するメソッドです。
            /// </summary>
            /// <param name="parameter"></param>
            public override void Execute(object parameter)
            {
                // The copy dialog is opened with the view model's current resource name, an empty
                // second argument, the selected item and the adjust model.
                DeviceLinkProfileCopyFactory f = new DeviceLinkProfileCopyFactory(viewModel.ResourceName, string.Empty, selectedItem, Model);
                f.ShowDialog((result, dict) =>
                {
                    // When the copy dialog reports any result, its view is closed, and the local
                    // reference is cleared once closing has finished.
                    f.DialogView.CloseDialog(() =>
                    {
                        f = null;
                    });
                });
            }
        }

    }
}
