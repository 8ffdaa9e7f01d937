/*
 * Opens the property dialog for a single user TRC, either a new entry or an existing one in edit
 * mode, and supplies the reset and save-under-another-name commands shown on it. The constructor
 * sets the title from the page kind and the edit authority, sizes the window by configuration,
 * pointing device and locale, and marks the factory modeless on request. ShowDialog builds a
 * UserTrcPropModel, adds the job property resource set if SetJobPropRecSetName was called first,
 * and loads it asynchronously. The view opens only on success; failures report back through the
 * callback or show an error. SaveCommandImpl opens a UserTrcCopyFactory and writes the saved name
 * and comment back into the view model.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.UserTRC.Models;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Cms.UserTRC.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.PrintService;
using System;
using System.Windows;
using VELDEVAN.Portability.Controls;
using static VELDEVAN.Foundation.SystemState;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms
{
    /// <summary>
    /// UserTRCマスタ編集画面
    /// </summary>
	public class UserTrcPropFactory : DialogFactory<UserTrcPropModel, UserTrcPropVM, UserTrcPropView>
	{
        private PageFrom _pageFrom;
        private ShowPageKind _pageKind;
        /// <summary>
        /// Rebuilt on every ShowDialog call; the Load callback reads it after loading finishes.
        /// </summary>
        private UserTrcPropModel Model;
        private ColorResourceListItemModel _selectedItem;
        /// <summary>
        /// Set together with _trcPropModel only after a successful load from an origin other than
        /// JOBPROPERTY; both stay null otherwise and are exposed through TrcPropVM and
        /// TrcPropModel.
        /// </summary>
        private UserTrcPropVM _trcPropVM;
        private UserTrcPropModel _trcPropModel;
        /// <summary>
        /// Passed through to the model untouched; its type is not checked here.
        /// </summary>
        private object _rivModel;
        private bool _isModeless;
        /// <summary>
        /// Used only on the edit path, where it is passed to CreateDialogView along with the
        /// modeless flag.
        /// </summary>
        private Window _owner;
        private string _name = string.Empty;

        /// <summary>
        /// Never assigned in this class; the caller sets it, and it is passed to SaveCommandImpl
        /// and from there to the copy factory.
        /// </summary>
        public UserTrcModel TrcModel { get; set; }

        #region コンストラクタ

        /// <summary>
        /// 画面を開く
        /// </summary>
        /// <param name="showPageKind">画面処理モード</param>
        /// <param name="pageFrom">呼出しページ</param>
        /// <param name="name">リソース名称</param>
        /// <param name="selectedItem">リソースモデル</param>
        /// <param name="rivModel">画像ビューワーモデル</param>
        /// <param name="isModeless">モードレスフラグ</param>
        public UserTrcPropFactory(ShowPageKind showPageKind, PageFrom pageFrom, string name, ColorResourceListItemModel selectedItem
                                                , object rivModel, bool isModeless = false, Window owner = null)
            : base()
		{
            _pageFrom = pageFrom;
            _pageKind = showPageKind;
            this._name = name;
            this._selectedItem = selectedItem;
            this._owner = owner;
            
            // The edit page gets the editable or the reference-only title depending on the
            // UserTrcManagerView_Edit authority; any other page kind gets the new-entry title.
            if (_pageKind == ShowPageKind.EDIT)
            {
                if (LogonState.HasAuthority("UserTrcManagerView_Edit"))
                {
                    this.Title = ApplicationStrings.UserTrcProp_Title;
                }
                else
                {
                    this.Title = ApplicationStrings.UserTrcProp_Ref_Title;
                }
            }
            else
            {
                this.Title = ApplicationStrings.userTrcProp_new_title;
            }

            this._rivModel = rivModel;
            this._isModeless = isModeless;

            //Width
            Double pWidth = 0;
            //Height
            Double pHeight = 0;

            // The Fenviro touch setting is checked before the pointing device, so on that
            // configuration the locale list below is never consulted: width is 1040 for "en-US",
            // otherwise 1024, and height is always 900.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                if("en-US".Equals(AppSettings.Current.CurrentLocale))
                {
                    pWidth = 1040;
                }
                else
                {
                    pWidth = 1024;
                }
                pHeight = 900;
            }
            else
            {
                // Touch pointing gives a fixed 1024 x 796; with other pointing devices the height
                // is also 796 and the width follows the locale. For example, de-DE gives 1120,
                // zh-CN and zh-TW give 850, and unlisted locales give 830.
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                {
                    pWidth = 1024;
                    pHeight = 796;
                }
                else
                {
                    pHeight = 796;
                    if (AppSettings.Current.CurrentLocale.Equals("th-TH"))
                    {
                        pWidth = 830;
                    }
                    else if (AppSettings.Current.CurrentLocale.Equals("de-DE"))
                    {
                        pWidth = 1120;
                    }
                    else if (AppSettings.Current.CurrentLocale.Equals("en-US"))
                    {
                        pWidth = 926;
                    }
                    else if (AppSettings.Current.CurrentLocale.Equals("ko-KR"))
                    {
                        pWidth = 835;
                    }
                    else if (AppSettings.Current.CurrentLocale.Equals("zh-CN") || AppSettings.Current.CurrentLocale.Equals("zh-TW"))
                    {
                        pWidth = 850;
                    }
                    else if (AppSettings.Current.CurrentLocale.Equals("es-ES"))
                    {
                        pWidth = 1140;
                    }
                    else if (AppSettings.Current.CurrentLocale.Equals("it-IT"))
                    {
                        pWidth = 1030;
                    }
                    else if (AppSettings.Current.CurrentLocale.Equals("fr-FR"))
                    {
                        pWidth = 1030;
                    }
                    else
                    {
                        pWidth = 830;
                    }
                }
            }

            // The branches only fill the locals; both dimensions are applied together here.
            this.Width = pWidth;
            this.Height = pHeight;

            // Only a modeless factory gets the UserTrcProp modeless dialog type; a modal one
            // leaves ModelessDialogType as it is.
            if (isModeless == true)
            {
                ModelessDialogType = DialogFactoryManager.ModelessDialogTypes.UserTrcProp;
            }
        }

        /// <summary>
        /// Becomes true only through SetJobPropRecSetName; it is read both by ShowDialog and by
        /// SaveCommandImpl.
        /// </summary>
        bool _IsJobProp = false;
        string _strRecSetName = "SYSTEM_DEFAULT";
        /// <summary>
        /// JOBプロパティから呼出しの場合のリソースセット名設定
        /// </summary>
        public void SetJobPropRecSetName(string strRecSetName)
        {
            this._strRecSetName = strRecSetName;
            // ShowDialog then sets the model's FromPage to JOBPROPERTY, but the factory's own
            // _pageFrom, which picks the branch after loading, keeps the constructor's value.
            this._IsJobProp = true;
        }

        public ResourceManager.Cms.UserTRC.ViewModels.UserTrcPropVM TrcPropVM
        {
            get { return _trcPropVM; }
        }

        public ResourceManager.Cms.UserTRC.Models.UserTrcPropModel TrcPropModel
        {
            get { return _trcPropModel; }
        }
        #endregion

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        public override void ShowDialog(Action<String, object> callerback)
        {
            //重複してオープンできない制御
            if (StartOpening())
            {
                return;
            }
            
            // A new model on each call, built from the constructor arguments; job property
            // settings are layered on only when SetJobPropRecSetName was called.
            this.Model = new UserTrcPropModel(_pageKind, _pageFrom, this._name, this._selectedItem, this, _rivModel, _isModeless);
            if (_IsJobProp)
            {
                this.Model.IsJobProp = true;
                this.Model.JobPropResourceSet = _strRecSetName;
                this.Model.FromPage = PageFrom.JOBPROPERTY;
            }

            Model.Load((result) =>
            {
                // The JOBPROPERTY origin opens a plain view with no extra buttons and does not
                // store TrcPropVM or TrcPropModel; any failure there shows only the generic error.
                if (_pageFrom == PageFrom.JOBPROPERTY)
                {
                    if (result)
                    {
                        var viewModel = new UserTrcPropVM(Model);

                        CreateDialogView(viewModel, "UserTrcPropView", callerback);
                    }
                    else
                    {
                        //エラーを通知する
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                        CancelOpening();
                    }
                }
                else
                {
                    if (result)
                    {
                        UserTrcPropVM viewModel;
                        viewModel = new UserTrcPropVM(Model);
                        _trcPropVM = viewModel;
                        _trcPropModel = Model;
                        // Only the edit page gets the modeless flag and owner in CreateDialogView,
                        // and the extra reset and save-as buttons appear only when the ResourceOpe
                        // authority is also present.
                        if (this._pageKind == ShowPageKind.EDIT)
                        {
                            if (LogonState.AddAuthorities.Contains("ResourceOpe"))
                            {
                                viewModel.setFirstExtraButton(ApplicationStrings.UserTrcProp_ReturnBeforEdit_Button, new ResetCommandImpl(viewModel));
                                viewModel.setSecondExtraButton(ApplicationStrings.UserTrcProp_SaveAtOtherName_Button, new SaveCommandImpl(viewModel, TrcModel, this));
                            }

                            CreateDialogView(viewModel, "UserTrcPropView", callerback, this._isModeless, this._owner);
                        }

                        else
                        {
                            CreateDialogView(viewModel, "UserTrcPropView", callerback);
                        }
                        // Attached for the raster image view on both page kinds, after the view
                        // exists.
                        if (_pageFrom == PageFrom.RASTERIMAGEVIEW)
                        {
                            //ラスタ画像ビューより開いた画面の表示状態保持
                            DialogView.Closed += viewModel.UserTrcPropClose;
                        }
                    }
                    else
                    {
                        // A missing resource is checked before a missing resource set. In the set
                        // case the callback receives the set and the name joined by a comma, for
                        // example "SYSTEM_DEFAULT,trc1"; CancelOpening runs before either
                        // callback.
                        if (Model.IsRscNotExistFlg)
                        {
                            CancelOpening();
                            callerback("RscNotExist", this._name);
                        }
                        else if (Model.IsRscSetNotExistFlg)
                        {
                            CancelOpening();
                            string parm = Model.JobPropResourceSet + "," + this._name;
                            callerback("RscSetNotExist", parm);
                        }
                        else
                        {
                            //エラーを通知する
                            AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                            CancelOpening();
                        }
                    }
                }
            });
        }

        /// <summary>
        /// TRC情報初期化コマンド
        /// </summary>
        public class ResetCommandImpl : ActiveCommandBase<UserTrcPropVM>
        {
            private UserTrcPropVM viewModel;


            public ResetCommandImpl(UserTrcPropVM viewModel)
                : base(viewModel)
            {
                this.viewModel = viewModel;
            }

            public override bool CanExecute(object parameter)
            {
                return true;
            }

            /// <summary>
            /// Reloads the model the view model already holds and refreshes the view model only on
            /// success; a failed reload leaves the shown values as they were.
            /// </summary>
            public override void Execute(object parameter)
            {
                viewModel.Model.Load(result =>
                {
                    // データが正常に取得で来たら、viewModel に Reload
                    if (result)
                    {
                        viewModel.ReLoad();
                    }
                });
            }
        }

        /// <summary>
        /// TRCプロパティの「編集せず別名での保存」ボタンのクリック時のコマンド
        /// </summary>
        public class SaveCommandImpl : ActiveCommandBase<UserTrcPropVM>
        {
            private UserTrcPropVM viewModel;
            private UserTrcModel trcModel;
            private UserTrcPropFactory userTrcPropFactory;


            public SaveCommandImpl(UserTrcPropVM viewModel, UserTrcModel trcModel, UserTrcPropFactory userTrcPropFactory)
                : base(viewModel)
            {
                this.viewModel = viewModel;
                this.trcModel = trcModel;
                this.userTrcPropFactory = userTrcPropFactory;
            }

            public override bool CanExecute(object parameter)
            {
                return true;
            }

            /// <summary>
            /// Seeds the copy dialog with the current name, an empty string and the current model.
            /// The resource set is forwarded for the job property or raster image view origins; as
            /// a nested class, this command may read the factory's private fields.
            /// </summary>
            public override void Execute(object parameter)
            {
                //別名でのTRC保存
                UserTrcCopyFactory userTrcCopyFactory = new ResourceManager.Cms.UserTrcCopyFactory(viewModel.Name, string.Empty, viewModel.Model);
                
                //リソースマネージャより開く場合
                userTrcCopyFactory.TrcModel = trcModel;
                //JOBプロパティから開く場合
                if (userTrcPropFactory._IsJobProp || userTrcPropFactory._pageFrom == PageFrom.RASTERIMAGEVIEW)
                {
                    //リソースセットの設定
                    userTrcCopyFactory.SetJobPropRecSetName(userTrcPropFactory._strRecSetName);
                }


                // Acts only when a property dictionary comes back. It then closes the copy view
                // and drops the local reference, copies Name into both Name and OldName and
                // Comment into the view model, and passes a name-only dictionary to
                // SetFactoryProps with a null first argument.
                userTrcCopyFactory.ShowDialog((result, dict) =>
                {
                    if (dict != null)
                    {
                        //別名保存画面を閉じる
                        userTrcCopyFactory.DialogView.Close();
                        userTrcCopyFactory = null;
                        //名称等を再表示する
                        viewModel.Name = ((PropDict)dict).Get<string>("Name");
                        viewModel.OldName = ((PropDict)dict).Get<string>("Name");
                        viewModel.Comment = ((PropDict)dict).Get<string>("Comment");

                        //TRC編集後にJOB属性の閉じる時に、保存データがResourceManagerで保存データを利用しないため、
                        //ここで保存したデータはResourceManagerデータを再取得
                        userTrcPropFactory.SetFactoryProps(null,
                                       CreateNameDict(((PropDict)dict).Get<string>("Name")));
                    }

                });
            }
        }


        /// <summary>
        /// The properties handed back to the caller after a save under another name: the new name.
        /// </summary>
        private static PropDict CreateNameDict(string name)
        {
            // Carries only the Name entry; the comment returned by the copy dialog is not
            // included.
            PropDict props = new PropDict();
            props.Add<string>("Name", name);
            return props;
        }
	}
}
